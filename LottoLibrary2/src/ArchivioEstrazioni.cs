/*
 * Keeps the draws in memory, with each Estrazione reachable both by its date and by its absolute
 * index, and moves them to and from a tab-separated text file. Carica groups the file's lines by
 * date, renumbers the draws 1..n in date order, and derives monthly positions and end-of-month
 * flags; it then rebuilds the index map from the date map. SalvaArchivioNuovo writes the same
 * layout back. Lookups and the four report builders go through OttieniEstrazione, and the reports
 * walk an index range from newest to oldest.
 */
using MSUtilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LottoLibrary2
{
  public class ArchivioEstrazioni
  {
    private readonly string _fileName = "";

    /// <summary>
    /// Both maps hold the same Estrazione objects; adding, removing and loading update both so the
    /// date and index views stay in step.
    /// </summary>
    private readonly Dictionary<int, Estrazione> _estrazioniPerIndice = new Dictionary<int, Estrazione>();

    private readonly Dictionary<DateTime, Estrazione> _estrazioniPerData = new Dictionary<DateTime, Estrazione>();

    public ArchivioEstrazioni(string fileName)
    {
      _fileName = fileName;
    }

    /// <summary>
    /// A new date is stored with the index after the highest one; for a date already present the
    /// existing draw keeps its identity and its wheels are replaced by the incoming ones.
    /// </summary>
    public void Aggiungi(Estrazione estrazione)
    {
      if (!_estrazioniPerData.ContainsKey(estrazione.Data))
      {
        _estrazioniPerData.Add(estrazione.Data, estrazione);
        // The next index is the highest key plus one, and DefaultIfEmpty(0) gives 1 for an empty
        // archive; keys {1, 2, 5} give 6. The date is not compared with existing ones, so a draw
        // older than the latest still gets the highest index.
        estrazione.IndiceAssoluto = _estrazioniPerIndice.Keys.DefaultIfEmpty(0).Max() + 1;
        _estrazioniPerIndice.Add(estrazione.IndiceAssoluto, estrazione);
      }
      else
      {
        Estrazione estr = null;
        _estrazioniPerData.TryGetValue(estrazione.Data, out estr);
        // Clearing first is required because AggiungiEstrazione uses Dictionary.Add keyed by
        // wheel, which would throw for a wheel the stored draw already holds.
        estr.AzzeraEstrazioniRuota();
        foreach (EstrazioneRuota er in estrazione.EstrazioniRuota)
          estr.AggiungiEstrazione(er);
      }
    }

    public void Carica(Loader loader)
    {
      Dictionary<DateTime, Estrazione> estrazioni = new Dictionary<DateTime, Estrazione>();
      int indice = 0;
      StreamReader file = new StreamReader(_fileName);
      DateTime dataAttuale = DateTime.MinValue;
      string line = file.ReadLine();
      // The first line is a count. It is parsed outside the try, so a non-numeric first line makes
      // Carica throw instead of skipping the line.
      Int16 numEstrazioni = Convert.ToInt16(line);
      while ((line = file.ReadLine()) != null)
      {
        // Any failing line is skipped silently: short lines, unparsable dates or numbers, and a
        // wheel repeated for the same date, whose Add throws so the first occurrence stays. A date
        // created just before its wheel failed to parse stays in the archive with no wheels.
        try
        {
          // Fixed layout, matching SalvaArchivioNuovo: a 10-character yyyy/MM/dd date, a
          // separator, the 2-character wheel code at offset 11, another separator, then the
          // numbers from offset 14 split on tabs.
          string dataEstrazione = line.Substring(0, 10);
          string ruota = line.Substring(11, 2);
          string numeri = line.Substring(14);
          DateTime dataConv = Convert.ToDateTime(dataEstrazione);
          Estrazione estr;
          estrazioni.TryGetValue(dataConv, out estr);
          if (estr == null)
          {
            // Counts distinct dates in file order; this provisional index is overwritten after
            // sorting.
            indice++;
            estr = new Estrazione();
            estr.Data = dataConv;
            estr.IndiceAssoluto = indice;
            estrazioni.Add(dataConv, estr);
          }
          string[] numerin = numeri.Split('\t');
          EstrazioneRuota er = new EstrazioneRuota(ruota, numerin);
          estr.AggiungiEstrazione(er);
          // Reports whenever the date count is a multiple of 20, so every wheel line of that date
          // triggers a call; the second argument here is the count of dates, not a percentage.
          if (indice % 20 == 0 && loader != null)
          {
            loader("Caricata estrazione del " + dataConv.ToShortDateString() + " ruota " + er.Descrizione, indice);
          }
        }
        catch (Exception)
        {

        }
      }
      file.Close();
      List<KeyValuePair<DateTime, Estrazione>> list = estrazioni.ToList();
      // Sorting by date and renumbering from 1 makes the absolute index follow chronological order
      // whatever the file order. The date map is cleared and refilled in that order, which the
      // monthly pass below relies on when it walks its values.
      list.Sort((pair1, pair2) => pair1.Value.Data.CompareTo(pair2.Value.Data));
      _estrazioniPerData.Clear();
      for (int i = 0; i < list.Count; i++)
      {
        list[i].Value.IndiceAssoluto = i + 1;
        _estrazioniPerData.Add(list[i].Key, list[i].Value);
      }

      // The counter restarts whenever the month differs from the previous draw's, and that
      // previous draw is marked as last of its month. Take draws on the 28th (the month's first)
      // and 30th of one month and the 1st of the next: IndiceMensile becomes 1, 2, 1 and the 30th
      // is flagged. The starting value never matches, so the first draw always opens a month; the
      // newest draw is flagged only when it falls on day 31.
      string mese = "00";
      int contMese = 0;
      Estrazione prec = null;
      foreach (Estrazione item in _estrazioniPerData.Values)
      {
        string meseAttuale = item.Data.Month.ToString("00");
        if (meseAttuale.Equals(mese))
        {
          contMese++;
        }
        else
        {
          contMese = 1;
          mese = meseAttuale;
          if (prec != null)
          {
            prec.UltimaDelMese = true;
          }
        }
        item.IndiceMensile = contMese;
        if (item.Data.Day == 31)
          item.UltimaDelMese = true;
        prec = item;
      }

      // The index map is rebuilt last, from the renumbered draws, so earlier index entries are
      // dropped.
      _estrazioniPerIndice.Clear();
      foreach (Estrazione es in _estrazioniPerData.Values)
        _estrazioniPerIndice.Add(es.IndiceAssoluto, es);
    }
    public void SalvaArchivioNuovo(Loader loader)
    {
      // Overwrites the file. The first line is the draw count that Carica reads back, followed by
      // one line per wheel: the zero-padded date, the short wheel code and the numbers,
      // tab-separated, with the trailing tab trimmed off.
      StreamWriter file = new StreamWriter(_fileName, false);
      int perc = 0;
      file.WriteLine(_estrazioniPerData.Count);
      int actEle = 0;
      foreach (Estrazione estr in _estrazioniPerData.Values)
      {
        actEle++;
        // Percentage of draws processed so far, e.g. the 250th of 1000 gives 25.
        perc = actEle * 100 / _estrazioniPerData.Values.Count;
        string linea = "";
        foreach (EstrazioneRuota er in estr.EstrazioniRuota)
        {
          int somma = 0;
          foreach (int num in er.Numeri.Valori)
          {
            somma += num;
          }
          // A wheel whose numbers sum to zero is not written, although its draw is still included
          // in the count line.
          if (somma > 0)
          {
            linea = estr.Data.Year.ToString("0000") + "/" + estr.Data.Month.ToString("00") + "/" + estr.Data.Day.ToString("00") + "\t" + er.DescrizioneCorta + "\t";
            for (int i = 1; i <= Consts.MAX_NUMERI_RUOTA; i++)
            {
              linea += er.Numeri.Valori[i - 1].ToString() + "\t";
            }
            linea = linea.Substring(0, linea.Length - 1);
            file.WriteLine(linea);
          }
          if (loader != null)
          {
            int r;
            // Progress is sent only for every 100th draw, once for each of its wheels.
            Math.DivRem(actEle, 100, out r);
            if (r == 0)
            {
              loader("Salvata estrazione del " + estr.Data.ToShortDateString() + " ruota " + er.Descrizione, perc);
            }
          }
        }
      }
      file.Close();
    }

    public void AlteraArchivio()
    {
      // The seed is fixed, so every run makes the same picks. Each of the 1000 rounds where both
      // wheels exist swaps, in place, the first five numbers of the Bari wheel of one random draw
      // with those of the Venezia wheel of another. Next returns 0..count-1 and index 0 holds no
      // draw, so a pick of 0 gets null and that round is skipped.
      Random rnd = new Random(60967);
      for (int i = 1; i <= 1000; i++)
      {
        int est1 = rnd.Next(_estrazioniPerData.Count);
        int est2 = rnd.Next(_estrazioniPerData.Count);
        EstrazioneRuota er1 = OttieniEstrazioneRuota(est1, TipoRuota.Bari);
        EstrazioneRuota er2 = OttieniEstrazioneRuota(est2, TipoRuota.Venezia);
        if (er1 != null && er2 != null)
        {
          for (int n = 0; n <= 4; n++)
          {
            int t = er1.Numeri.Valori[n];
            er1.Numeri.Valori[n] = er2.Numeri.Valori[n];
            er2.Numeri.Valori[n] = t;
          }
        }
      }
    }

    /// <summary>
    /// Returns null for an empty archive or an index that holds no draw.
    /// </summary>
    public Estrazione OttieniEstrazione(int indiceAssoluto)
    {
      Estrazione estr = null;
      if (_estrazioniPerIndice.Count > 0)
        _estrazioniPerIndice.TryGetValue(indiceAssoluto, out estr);
      return estr;
    }

    public void Rimuovi(int indiceAssoluto)
    {
      // The index must hold a draw: OttieniEstrazione returns null otherwise, and reading its Data
      // throws. Other draws keep their indices, leaving a gap, and Aggiungi keeps counting from
      // the highest remaining key.
      Estrazione estr = OttieniEstrazione(indiceAssoluto);
      _estrazioniPerData.Remove(estr.Data);
      _estrazioniPerIndice.Remove(indiceAssoluto);

    }

    public int OttieniIndiceEstrazione(DateTime dataEstrazione)
    {
      // Returns the first draw dated on or after the given date, in the map's enumeration order,
      // which after Carica is date order. With draws on the 4th and 6th, asking for the 5th gives
      // the 6th's index; the result is -1 when every draw is earlier.
      foreach (Estrazione temp in _estrazioniPerIndice.Values)
        if (temp.Data >= dataEstrazione)
          return temp.IndiceAssoluto;
      return -1;
    }

    public EstrazioneRuota OttieniEstrazioneRuota(int indiceAssoluto, TipoRuota ruota)
    {
      EstrazioneRuota er = null;
      Estrazione estr = OttieniEstrazione(indiceAssoluto);
      if (estr != null)
      {
        er = estr.OttieniEstrazioneRuota(ruota);
      }
      return er;
    }

    public int NumeroEstrazioni
    {
      get { return _estrazioniPerData.Count; }
    }

    public string FileName
    {
      get { return _fileName; }
    }

    /// <summary>
    /// Builds an HTML table with one row per index, from final down to initial, and one column per
    /// visible wheel. Every index in the range must hold a draw, since its Data is read without a
    /// null check; a missing wheel prints four dashes.
    /// </summary>
    public string GetHTMLTabulato(int indiceEstrazioneIniziale, int indiceEstrazioneFinale)
    {
      string output = "";
      output = "<table width='100%' border='1' cellspacing='0' cellpadding='5'>";
      output += "<tr><th>Data</th>";
      foreach (TipoRuota tipoRuota in Utility.PrendiRuoteVisibili())
      {
        output += "<th>" + tipoRuota.ToString() + "</th>";
      }
      output += "</tr>";
      for (int indice = indiceEstrazioneFinale; indice >= indiceEstrazioneIniziale; indice--)
      {
        Estrazione estrazione = OttieniEstrazione(indice);
        string temp = "<tr><td  style='font-size:10'>" + estrazione.Data.ToShortDateString() + "</td>";
        foreach (TipoRuota tipoRuota in Utility.PrendiRuoteVisibili())
        {
          temp += "<td  style='font-size:10'>";
          EstrazioneRuota er = OttieniEstrazioneRuota(indice, tipoRuota);
          if (er != null)
          {
            foreach (int es in er.Numeri.Valori)
            {
              temp += es.ToString("00") + "  ";
            }
          }
          else
            temp += "--  --  --  --  ";
          temp += "</td>";

        }
        temp += "</tr>";
        output += temp;
      }
      output += "</table>";
      return output;
    }

    /// <summary>
    /// Plain-text version of the table. With five numbers, a wheel cell is 5 × 3 + 2 = 17
    /// characters, the width the header pads each wheel name to.
    /// </summary>
    public string GetTXTTabulato(int indiceEstrazioneIniziale, int indiceEstrazioneFinale)
    {
      string output = "Data        ";
      foreach (TipoRuota tipoRuota in Utility.PrendiRuoteVisibili())
      {
        output += tipoRuota.ToString().PadRight(17);
      }
      output += Environment.NewLine;
      for (int indice = indiceEstrazioneFinale; indice >= indiceEstrazioneIniziale; indice--)
      {
        Estrazione estrazione = OttieniEstrazione(indice);
        string temp = estrazione.Data.ToShortDateString() + "  ";
        foreach (TipoRuota tipoRuota in Utility.PrendiRuoteVisibili())
        {
          EstrazioneRuota er = OttieniEstrazioneRuota(indice, tipoRuota);
          if (er != null)
          {
            foreach (int es in er.Numeri.Valori)
            {
              temp += es.ToString("00") + " ";
            }
            temp += "| ";
          }
          else
            temp += "  -- -- -- -- | ";
        }
        output += temp + Environment.NewLine;
      }
      return output;
    }

    /// <summary>
    /// Emits one paragraph and table per draw, newest first, with a row per visible wheel labelled
    /// by its long description; a missing wheel gets five empty cells.
    /// </summary>
    public string GetHTMLPagine(int indiceEstrazioneIniziale, int indiceEstrazioneFinale)
    {
      string output = "";
      for (int indice = indiceEstrazioneFinale; indice >= indiceEstrazioneIniziale; indice--)
      {
        Estrazione estrazione = OttieniEstrazione(indice);
        output += "<p>Estrazione del: " + estrazione.Data.ToShortDateString() + "</p>";
        output += "<table width='50%' border='1' cellpadding='0' cellspacing='0'>";
        foreach (TipoRuota tipoRuota in Utility.PrendiRuoteVisibili())
        {
          EstrazioneRuota er = OttieniEstrazioneRuota(indice, tipoRuota);
          output += "<tr><td>" + MSUtilities.EnumUtils.GetDescription(tipoRuota) + "</td>";
          if (er != null)
          {
            foreach (int es in er.Numeri.Valori)
            {
              output += "<td>" + es.ToString("00") + "</td>";
            }
          }
          else
            output += "<td></td><td></td><td></td><td></td><td></td>";
          output += "</tr>";
        }
        output += "</table>";
        output += "</p>";
      }
      return output;
    }

    /// <summary>
    /// Text pages: wheel names are padded to 15 characters, numbers are separated by two spaces,
    /// and two blank lines separate draws.
    /// </summary>
    public string GetTXTPagine(int indiceEstrazioneIniziale, int indiceEstrazioneFinale)
    {
      string output = "";
      for (int indice = indiceEstrazioneFinale; indice >= indiceEstrazioneIniziale; indice--)
      {
        Estrazione estrazione = OttieniEstrazione(indice);
        output += "Estrazione del: " + estrazione.Data.ToShortDateString() + Environment.NewLine;
        foreach (TipoRuota tipoRuota in Utility.PrendiRuoteVisibili())
        {
          EstrazioneRuota er = OttieniEstrazioneRuota(indice, tipoRuota);
          output += MSUtilities.EnumUtils.GetDescription(tipoRuota).PadRight(15);
          if (er != null)
          {
            foreach (int es in er.Numeri.Valori)
            {
              output += es.ToString("00") + "  ";
            }
          }
          else
            output += "            ";
          output += Environment.NewLine;
        }
        output += Environment.NewLine;
        output += Environment.NewLine;
      }
      return output;
    }

    /// <summary>
    /// Carica passes the number of dates read so far as the int, while SalvaArchivioNuovo passes a
    /// percentage.
    /// </summary>
    public delegate void Loader(string message, int percentuale);

  }
}
