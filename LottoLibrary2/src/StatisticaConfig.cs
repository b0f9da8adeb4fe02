/*
 * Carries the parameters CalcolaStatistiche reads: the index range, the wheels to compute, the
 * month, monthly-index and weekday filters, and the combinations to follow.
 */
using System;
using System.Collections.Generic;

namespace LottoLibrary2
{
  public class StatisticaConfig
  {
    public int idxStart;
    public int idxEnd;

    public List<TipoRuota> ruoteCalcolo;

    public List<int> indiciMensili;

    public List<int> mesi;

    public List<DayOfWeek> giorniSettimana;

    public List<Numeri> combinazioni;

    public List<TipoCombinazione> tipiCombinazione;
    
    public Numeri numeriSelezionati;

    public StatisticaConfig()
    {
      // Both indices start at -1 and must be set to a range of existing draws before computing,
      // since every index in the range is looked up.
      idxStart = -1;
      idxEnd = -1;

      ruoteCalcolo = new List<TipoRuota>();
      foreach (TipoRuota t in Utility.PrendiRuoteVisibili())
        ruoteCalcolo.Add(t);

      indiciMensili = new List<int>();
      // Default filters accept every month, every weekday and monthly indices 1 to 20. A draw
      // whose monthly index exceeds 20 is excluded unless this list is replaced or set to null.
      for (int i = 1; i <= 20; i++)
        indiciMensili.Add(i);

      mesi = new List<int>();
      for (int i = 1; i <= 12; i++)
        mesi.Add(i);

      giorniSettimana = new List<DayOfWeek>();
      giorniSettimana.Add(DayOfWeek.Monday);
      giorniSettimana.Add(DayOfWeek.Tuesday);
      giorniSettimana.Add(DayOfWeek.Wednesday);
      giorniSettimana.Add(DayOfWeek.Thursday);
      giorniSettimana.Add(DayOfWeek.Friday);
      giorniSettimana.Add(DayOfWeek.Saturday);
      giorniSettimana.Add(DayOfWeek.Sunday);

      tipiCombinazione = new List<TipoCombinazione>();
      tipiCombinazione.Add(TipoCombinazione.Ambata);
      tipiCombinazione.Add(TipoCombinazione.Ambo);
      tipiCombinazione.Add(TipoCombinazione.Terno);
      tipiCombinazione.Add(TipoCombinazione.Quaterna);
      tipiCombinazione.Add(TipoCombinazione.Cinquina);

      numeriSelezionati = new Numeri();
      // Empty by default, so no per-combination statistics are produced until combinations are
      // added.
      combinazioni = new List<Numeri>();
    }

  }
}
