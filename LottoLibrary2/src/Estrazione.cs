/*
 * Represents one draw date: its date, absolute and monthly indices, last-of-month flag, and the
 * wheel results keyed by TipoRuota.
 */
using MSUtilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibrary2
{
  public class Estrazione
  {
    private DateTime _data;

    private int _indiceAssoluto;

    private int _indiceMensile;

    private bool _ultimaDelMese;

    public DateTime Data
    {
      get { return _data; }
      set { _data = value; }
    }

    public int IndiceAssoluto
    {
      get { return _indiceAssoluto; }
      set { _indiceAssoluto = value; }
    }

    public int IndiceMensile
    {
      get { return _indiceMensile; }
      set { _indiceMensile = value; }
    }

    public bool UltimaDelMese
    {
      get { return _ultimaDelMese; }
      set { _ultimaDelMese = value; }
    }

    public bool AggiungiEstrazione(EstrazioneRuota estrazioneRuota)
    {
      // Dictionary.Add throws when the wheel is already present, so callers either clear the draw
      // first or catch the exception; otherwise true is returned.
      _estrazioniRuota.Add(estrazioneRuota.TipoRuota, estrazioneRuota);
      return true;
    }

    public void AzzeraEstrazioniRuota()
    {
      _estrazioniRuota.Clear();
    }

    public List<EstrazioneRuota> EstrazioniRuota
    {
      // Each read returns a new list, so changing it does not change the draw, though the
      // EstrazioneRuota objects inside are shared.
      get { return _estrazioniRuota.Values.ToList(); }
    }

    public EstrazioneRuota OttieniEstrazioneRuota(TipoRuota tipoRuota)
    {
      EstrazioneRuota estrazioneRuota = null;
      try
      {
        // An absent wheel throws KeyNotFoundException, which is caught here so the method returns
        // null.
        estrazioneRuota = _estrazioniRuota[tipoRuota];
      }
      catch
      { }
      return estrazioneRuota;
    }

    private Dictionary<TipoRuota, EstrazioneRuota> _estrazioniRuota = new Dictionary<TipoRuota, EstrazioneRuota>();
  }
}
