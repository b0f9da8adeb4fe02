/*
 * Pairs a Numeri combination with its Sortita list; the constructor wraps the input's Valori in a
 * new Numeri and copies the entries into a new list, so later changes to the caller's list don't
 * reach it.
 */
using MSUtilities;
using System.Collections.Generic;

namespace LottoLibrary2
{
  public class Abbinamento
  {
    private Numeri _combinazione;
    private List<Sortita> _sortite;

    public Numeri Combinazione
    {
      get { return _combinazione; }
      set { _combinazione = value; }
    }

    public List<Sortita> ListaSortite
    {
      get { return _sortite; }
      set { _sortite = value; }
    }


    public Abbinamento(Numeri combinazione, List<Sortita> sortite)
    {
      _combinazione = new Numeri(combinazione.Valori);
      _sortite = new List<Sortita>();
      _sortite.AddRange(sortite);

    }
  }
}
