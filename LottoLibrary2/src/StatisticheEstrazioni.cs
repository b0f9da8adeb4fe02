/*
 * Data holders that CalcolaStatistiche fills: per-combination delay records, per-wheel counters of
 * drawn-number properties, and per-position number tracking. They are grouped by wheel in
 * StatisticaEstrazioni, whose maps are internal so only this library writes them.
 */
using MSUtilities;
using System.Collections.Generic;

namespace LottoLibrary2
{
    public class StatisticaNumeroRuota
    {
        /// <summary>
        /// ritAttuale is the current run of counted wheel draws without the combination, ritMassimo
        /// is the longest run, and ritardi holds the completed gaps plus the trailing one.
        /// </summary>
        public int ritAttuale;
        public int ritMassimo;
        public List<int> ritardi = new List<int>();
        public int frequenza;
        public int consecutivitaMassima;
        public int idxUltimaSortita;
        public bool presenteCiclo;
        public int presenze;
        public StatisticaNumeroRuota()
        {
            ritAttuale = 0;
            ritMassimo = 0;
            frequenza = 0;
            consecutivitaMassima = 1;
            idxUltimaSortita = -1;
            presenteCiclo = false;
            presenze = 0;

        }

        /// <summary>
        /// Integer mean of ritardi, truncated: [2, 3] gives 2, and an empty list gives 0.
        /// </summary>
        public int RitardoMedio
        {
          get
          {
            int tot=0;
            if (ritardi.Count > 0)
            {
              foreach (int r in ritardi)
                tot += r;
              return tot / ritardi.Count;
            }
            else
              return 0;
          }
        }
    }

    public class StatisticaEstrattiRuota
    {
        /// <summary>
        /// Slot i counts the draws whose measured value is i, for i from 0 to 5.
        /// </summary>
        public int[] ctaMassima = new int[6];
        public int[] pari = new int[6];
        public int[] dispari = new int[6];
        public StatisticaEstrattiRuota()
        {
            for (int i = 0; i <= 5; i++)
            {
                ctaMassima[i] = 0;
                pari[i] = 0;
                dispari[i] = 0;
            }

        }
    }

    public class StatisticaPosizione
    {
        public int posizione;
        public Dictionary<int, int> occorrenzeNumeroPerPosizione = new Dictionary<int, int>();
        /// <summary>
        /// Starts at -1; CalcolaStatistiche sets it to 0 for per-wheel entries before counting. A
        /// historical value of -1 marks a number not yet seen at this position.
        /// </summary>
        public Dictionary<int, int> ritardoNumeroPerPosizione = new Dictionary<int, int>();
        public Dictionary<int, int> ritardoStoricoNumeroPerPosizione = new Dictionary<int, int>();
        public StatisticaPosizione(int laPosizione)
        {
            posizione = laPosizione;
            for (int i = 1; i <= Consts.MAX_NUMERI; i++)
            {
                occorrenzeNumeroPerPosizione.Add(i, 0);
                ritardoNumeroPerPosizione.Add(i, -1);
                ritardoStoricoNumeroPerPosizione.Add(i, -1);
            }
        }

    }
    public class StatisticaRuota
    {

        public Dictionary<string, StatisticaNumeroRuota> statisticaNumeriRuota = new Dictionary<string, StatisticaNumeroRuota>();
        public Dictionary<int, StatisticaPosizione> statisticaPosizioni = new Dictionary<int, StatisticaPosizione>();

        public StatisticaRuota()
        {
            // Keys are positions 1..MAX_NUMERI_RUOTA, each holding maps keyed 1..MAX_NUMERI.
            for (int i = 1; i <= Consts.MAX_NUMERI_RUOTA; i++)
            {
                statisticaPosizioni.Add(i, new StatisticaPosizione(i));
            }
        }
    }

    public class StatisticaEstrazioni
    {
      internal Dictionary<TipoRuota, StatisticaRuota> _dati = new Dictionary<TipoRuota, StatisticaRuota>();

      internal Dictionary<TipoRuota, StatisticaEstrattiRuota> _datiEstratti = new Dictionary<TipoRuota, StatisticaEstrattiRuota>();

      /// <summary>
      /// Returns null both when no statistics have been computed and when the wheel was not
      /// included.
      /// </summary>
      public StatisticaRuota LeggiStatisticaRuota(TipoRuota ruota)
        {
            StatisticaRuota r = null;
            if (_dati.Count > 0)
                _dati.TryGetValue(ruota, out r);
            else
                return null;
            return r;
        }

        public StatisticaEstrattiRuota LeggiStatisticaEstrattiRuota(TipoRuota ruota)
        {
            StatisticaEstrattiRuota r = null;
            // Returns null when the wheel has no entry.
            _datiEstratti.TryGetValue(ruota, out r);
            return r;
        }
    }
}
