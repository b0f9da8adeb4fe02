/*
 * Computes delay and frequency statistics over a range of archive indices and writes them into the
 * public Statistica, which each call clears and rebuilds. For each configured wheel it tracks
 * every combination's current delay, longest delay and completed gaps, counts distribution values
 * of the drawn numbers, and follows each number's occurrences and gaps per position. A
 * TipoRuota.Tutte entry accumulates the same combination delays and distribution counts across all
 * wheels. Draws are filtered by month, monthly index and weekday before counting, and open delays
 * are closed after the loop.
 */
using MSUtilities;
using System;
using System.Linq;

namespace LottoLibrary2
{
    public class EngineStatistiche
    {
        private ArchivioEstrazioni _archivio;

        public StatisticaEstrazioni Statistica = new StatisticaEstrazioni();

        public EngineStatistiche(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        public void CalcolaStatistiche(StatisticaConfig statConf, Loader loader)
        {
            // Both maps are cleared because entries are added with Add. For the same reason,
            // ruoteCalcolo must not repeat a wheel or contain Tutte, and no two combinations may
            // share a Key.
            this.Statistica._dati.Clear();
            this.Statistica._datiEstratti.Clear();
            StatisticaRuota stat;
            StatisticaEstrattiRuota statEstratti;
            foreach (TipoRuota t in statConf.ruoteCalcolo)
            {
                stat = new StatisticaRuota();
                foreach (Numeri num in statConf.combinazioni)
                  stat.statisticaNumeriRuota.Add(num.Key, new StatisticaNumeroRuota());
                this.Statistica._dati.Add(t, stat);
                foreach (int indice in stat.statisticaPosizioni.Keys)
                {
                    StatisticaPosizione t1 = null;
                    stat.statisticaPosizioni.TryGetValue(indice, out t1);
                    // Per-wheel position counters start at 0. The historical gap starts at -1,
                    // meaning not yet seen at this position, and is resolved after the loop.
                    for (int k = 1; k <= Consts.MAX_NUMERI; k++)
                    {
                        t1.occorrenzeNumeroPerPosizione[k] = 0;
                        t1.ritardoNumeroPerPosizione[k] = 0;
                        t1.ritardoStoricoNumeroPerPosizione[k] = -1;
                    }
                }
                statEstratti = new StatisticaEstrattiRuota();
                this.Statistica._datiEstratti.Add(t, statEstratti);
            }
            StatisticaRuota statTutte = new StatisticaRuota();
            foreach (Numeri num in statConf.combinazioni)
              statTutte.statisticaNumeriRuota.Add(num.Key, new StatisticaNumeroRuota());
            this.Statistica._dati.Add(TipoRuota.Tutte, statTutte);
            statEstratti = new StatisticaEstrattiRuota();
            this.Statistica._datiEstratti.Add(TipoRuota.Tutte, statEstratti);
            // Progress percentage over tot = idxEnd - idxStart; for indices 1..101, tot is 100 and
            // the 20th draw reports 20. A one-draw range never reaches a multiple of 20, so a tot
            // of 0 is never divided by.
            int tot = statConf.idxEnd - statConf.idxStart;
            int actIdx = 0;
            for (int i = statConf.idxStart; i <= statConf.idxEnd; i++)
            {
                actIdx++;
                if (loader != null && actIdx % 20 == 0)
                  loader("", actIdx * 100 / tot);
                // Every index in the range must hold a draw, because its Data is read without a
                // null check.
                Estrazione estr = _archivio.OttieniEstrazione(i);
                // A null filter list accepts every value; otherwise the draw's month, monthly
                // index and weekday must each appear in its list.
                if (statConf.mesi == null || statConf.mesi.Contains(estr.Data.Month))
                {

                    if (statConf.indiciMensili == null || statConf.indiciMensili.Contains(estr.IndiceMensile))
                    {

                        if (statConf.giorniSettimana == null || statConf.giorniSettimana.Contains(estr.Data.DayOfWeek))
                        {
                            foreach (TipoRuota tipoRuotaCalcolo in statConf.ruoteCalcolo)
                            {
                                EstrazioneRuota er = _archivio.OttieniEstrazioneRuota(i, tipoRuotaCalcolo);
                                if (er != null)
                                {
                                    stat = null;
                                    this.Statistica._dati.TryGetValue(tipoRuotaCalcolo, out stat);
                                    foreach (Numeri num in statConf.combinazioni)
                                    {
                                      // Delay rule per combination: a wheel draw lacking any of
                                      // its numbers extends the current delay and may raise the
                                      // maximum. One holding all of them closes the gap into
                                      // ritardi, resets the delay to 0 and counts a hit. Absent,
                                      // absent, present gives delays 1 and 2, then ritardi gains 2
                                      // and frequenza becomes 1; a draw without this wheel changes
                                      // nothing.
                                      if (!er.ContieneNumeri(num))
                                      {
                                        stat.statisticaNumeriRuota[num.Key].ritAttuale++;
                                        if (stat.statisticaNumeriRuota[num.Key].ritAttuale > stat.statisticaNumeriRuota[num.Key].ritMassimo)
                                          stat.statisticaNumeriRuota[num.Key].ritMassimo = stat.statisticaNumeriRuota[num.Key].ritAttuale;
                                      }
                                      else
                                      {
                                        stat.statisticaNumeriRuota[num.Key].ritardi.Add(stat.statisticaNumeriRuota[num.Key].ritAttuale);
                                        stat.statisticaNumeriRuota[num.Key].ritAttuale = 0;
                                        stat.statisticaNumeriRuota[num.Key].frequenza++;
                                      }
                                    }
                                    statEstratti = null;
                                    this.Statistica._datiEstratti.TryGetValue(tipoRuotaCalcolo, out statEstratti);
                                    // The three counters are indexed by value, so GetCtaMax,
                                    // GetQtaPari and GetQtaDispari must return 0..5 to fit the
                                    // six-slot arrays; each draw is counted for its wheel and for
                                    // Tutte.
                                    statEstratti.ctaMassima[er.Numeri.GetCtaMax()]++;
                                    statEstratti.pari[er.Numeri.GetQtaPari()]++;
                                    statEstratti.dispari[er.Numeri.GetQtaDispari()]++;
                                    StatisticaEstrattiRuota statEstrattiTutte = null;
                                    this.Statistica._datiEstratti.TryGetValue(TipoRuota.Tutte, out statEstrattiTutte);
                                    statEstrattiTutte.ctaMassima[er.Numeri.GetCtaMax()]++;
                                    statEstrattiTutte.pari[er.Numeri.GetQtaPari()]++;
                                    statEstrattiTutte.dispari[er.Numeri.GetQtaDispari()]++;
                                    // At each position p, the drawn value's occurrence count rises
                                    // and every number's delay at p rises by one. The value's
                                    // delay minus one is its gap before this hit; it is kept if it
                                    // beats the record, then the delay resets to 0. A number first
                                    // seen at p on the 4th counted draw has delay 4, so a gap of 3
                                    // is recorded; the value must be a key in 1..MAX_NUMERI or the
                                    // indexer throws.
                                    for (int p = 1; p <= Consts.MAX_NUMERI_RUOTA; p++)
                                    {
                                        int valore = er.Numeri.Valori[p - 1];
                                        StatisticaPosizione sp = null;
                                        stat.statisticaPosizioni.TryGetValue(p, out sp);
                                        sp.occorrenzeNumeroPerPosizione[valore]++;
                                        for (int k = 1; k <= Consts.MAX_NUMERI; k++)
                                        {
                                            sp.ritardoNumeroPerPosizione[k]++;
                                        }
                                        if (sp.ritardoNumeroPerPosizione[valore] - 1 > sp.ritardoStoricoNumeroPerPosizione[valore])
                                            sp.ritardoStoricoNumeroPerPosizione[valore] = sp.ritardoNumeroPerPosizione[valore] - 1;
                                        sp.ritardoNumeroPerPosizione[valore] = 0;
                                    }
                                }
                            }
                            // For Tutte each wheel draw is a separate step, so a combination
                            // absent from two wheels in one draw adds 2 to the shared current
                            // delay.
                            foreach (Numeri num in statConf.combinazioni)
                            {
                              foreach (TipoRuota tipoRuotaCalcolo in statConf.ruoteCalcolo)
                              {
                                EstrazioneRuota er = _archivio.OttieniEstrazioneRuota(i, tipoRuotaCalcolo);
                                  if (er != null)
                                  {
                                    if (!er.ContieneNumeri(num))
                                    {
                                      statTutte.statisticaNumeriRuota[num.Key].ritAttuale++;
                                      if (statTutte.statisticaNumeriRuota[num.Key].ritAttuale > statTutte.statisticaNumeriRuota[num.Key].ritMassimo)
                                        statTutte.statisticaNumeriRuota[num.Key].ritMassimo = statTutte.statisticaNumeriRuota[num.Key].ritAttuale;
                                    }
                                    else
                                    {
                                      statTutte.statisticaNumeriRuota[num.Key].ritardi.Add(statTutte.statisticaNumeriRuota[num.Key].ritAttuale);
                                      statTutte.statisticaNumeriRuota[num.Key].ritAttuale = 0;
                                      statTutte.statisticaNumeriRuota[num.Key].frequenza++;
                                    }
                                  }
                              }
                            }
                        }
                    }
                }
            }
            // The open delay at the end of the range is appended to ritardi, so a combination with
            // gaps [2] and a current delay of 3 averages over [2, 3].
            foreach (TipoRuota tipoRuotaCalcolo in statConf.ruoteCalcolo)
            {
                this.Statistica._dati.TryGetValue(tipoRuotaCalcolo, out var statX);
                foreach (string num in statX.statisticaNumeriRuota.Keys)
                {
                    statX.statisticaNumeriRuota[num].ritardi.Add(statX.statisticaNumeriRuota[num].ritAttuale);
                }
            }
            foreach (string num in statTutte.statisticaNumeriRuota.Keys)
            {
              statTutte.statisticaNumeriRuota[num].ritardi.Add(statTutte.statisticaNumeriRuota[num].ritAttuale);
            }

            // A number never drawn at a position gets the length of the whole index range, e.g.
            // 100 for 1..100, regardless of filters. This also fills Tutte's positions, which the
            // loop never updates.
            foreach (StatisticaRuota stats in this.Statistica._dati.Values)
            {
                foreach (int indice in stats.statisticaPosizioni.Keys)
                {
                    StatisticaPosizione t1 = null;
                    stats.statisticaPosizioni.TryGetValue(indice, out t1);
                    for (int k = 1; k <= Consts.MAX_NUMERI; k++)
                    {
                        if (t1.ritardoStoricoNumeroPerPosizione[k] == -1)
                            t1.ritardoStoricoNumeroPerPosizione[k] = statConf.idxEnd - statConf.idxStart + 1;
                    }
                }
            }
        }

        /// <summary>
        /// This is a distinct delegate type from ArchivioEstrazioni.Loader despite the same
        /// signature; calls here pass an empty message and a percentage.
        /// </summary>
        public delegate void Loader(string message, int percentuale);


    }
}
