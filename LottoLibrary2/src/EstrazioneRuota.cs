/*
 * Holds the numbers one wheel produced in a draw and answers whether a combination's numbers all
 * appear in it. The check can cover the whole wheel or only chosen positions; in the latter case
 * it also reports where each number was found.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibrary2
{
  public class EstrazioneRuota
  {
    private TipoRuota _tipoRuota = 0;

    private Numeri _numeri = null;

    public EstrazioneRuota(int tipoRuota)
    {
      // The int is cast to TipoRuota without a range check.
      _tipoRuota = (TipoRuota)tipoRuota;
      _numeri = new Numeri();
    }

    public EstrazioneRuota(string ruota, string[] numeri)
    {
      // Reads exactly MAX_NUMERI_RUOTA entries; a shorter array or a value that does not parse as
      // Int16 throws, and extra entries are ignored.
      _tipoRuota = Utility.OttieniTipoRuotaDaDescrizioneBreve(ruota);
      _numeri = new Numeri();
      for (int i = 1; i <= Consts.MAX_NUMERI_RUOTA; i++)
      {
        _numeri.AggiungiNumero(Convert.ToInt16(numeri[i - 1]));
      }
    }

    public string Descrizione
    {
      get
      {
        return MSUtilities.EnumUtils.GetDescription(_tipoRuota);
      }
    }

    public string DescrizioneCorta
    {
      get
      {
        return MSUtilities.EnumUtils.GetShortDescription(_tipoRuota);
      }
    }

    public TipoRuota TipoRuota
    {
      get { return _tipoRuota; }
      set { _tipoRuota = value; }
    }

    public Numeri Numeri
    {
      get { return _numeri; }
      set { _numeri = value; }
    }

    public bool ContieneNumeri(Numeri numeriDaCercare, List<Posizione> posizioniDiRicerca, out NumeriInPosizioni numEPosTrovati)
    {
      numEPosTrovati = new NumeriInPosizioni();
      List<Posizione> listaPosizioni = new List<Posizione>();
      Numeri numeriDiRicerca = new Numeri();
      // Null means all five positions, Prima through Quinta.
      if (posizioniDiRicerca == null)
      {
        listaPosizioni.Add(Posizione.Prima);
        listaPosizioni.Add(Posizione.Seconda);
        listaPosizioni.Add(Posizione.Terza);
        listaPosizioni.Add(Posizione.Quarta);
        listaPosizioni.Add(Posizione.Quinta);
      }
      else
        listaPosizioni.AddRange(posizioniDiRicerca);
      foreach (Posizione p in listaPosizioni)
        numeriDiRicerca.AggiungiNumero(_numeri.Numero((int)p));
      // If any sought number is missing from the chosen positions, the method returns false with
      // numEPosTrovati left empty.
      foreach (int sn in numeriDaCercare.Valori)
        if (!numeriDiRicerca.Valori.Contains(sn))
          return false;
      // For each sought number, records the first listed position that holds it.
      foreach (int nn in numeriDaCercare.Valori)
      {
        foreach (Posizione po in listaPosizioni)
        {
          if (_numeri.CeInPosizione(nn, po))
          {
            numEPosTrovati.NumEPos.Add(new NumeroEPosizione(nn, po));
            break;
          }
        }
      }
      return true;
    }

    public bool ContieneNumeri(Numeri numeriDaCercare)
    {
      // Positions are ignored here: the result is true when every sought number appears anywhere
      // in the wheel, including for an empty combination.
      foreach (int sn in numeriDaCercare.Valori)
        if(!_numeri.Valori.Contains(sn))
          return false;
      return true;
    }
  }
}
