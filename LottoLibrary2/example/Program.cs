/*
 * Loads the archive file named by the first argument and runs four examples on it. It searches for
 * outputs of 10 and 16 on the visible wheels, computes Bari statistics for three numbers, finds
 * the companions of 10 and predicts the first companion, then prints the text page of the newest
 * draw. Carica has to run before NumeroEstrazioni is read and before the engines are built on the
 * archive. The prediction reuses the analysis from the first search and starts from the keys it
 * returns.
 */
using LottoLibrary2;
using MSUtilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Esempio
{
    /// <summary>
    /// Short example of the library: mono Esempio.exe &lt;archive file&gt;
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            ArchivioEstrazioni archivio = new ArchivioEstrazioni(args[0]);
            // Null goes where the tests pass a progress callback taking a text and a number, and
            // the tests also load with null.
            archivio.Carica(null);
            // The tests show that draws are numbered from 1, oldest first, so ultima is the index
            // of the newest draw and 1..ultima spans the whole archive.
            int ultima = archivio.NumeroEstrazioni;
            LottoEngine engine = new LottoEngine(archivio);
            List<TipoRuota> ruote = Utility.PrendiRuoteVisibili();

            // Uscite del 10 e del 16 su tutte le ruote nelle ultime 5 estrazioni che li hanno visti
            // uscire (liste null: nessun altro filtro).
            OggettoRicercaArchivio ricerca = new OggettoRicercaArchivio();
            ricerca.indiceEstrazioneIniziale = 1;
            ricerca.indiceEstrazioneFinale = ultima;
            ricerca.indiceEstrazioneRiferimento = 1;
            ricerca.numeriDaCercare = new Numeri(new[] { 10, 16 });
            ricerca.combinazioniDaCercare = Utility.PrendiPossibiliCombinazioni(ricerca.numeriDaCercare);
            ricerca.ruoteRicerca = ruote;
            ricerca.mesiConsentiti = null;
            ricerca.indiceMensiliConsentiti = null;
            ricerca.giorniConsentiti = null;
            ricerca.posizioniRicerca = null;
            ricerca.ultimiCasi = 5;
            AnalisiSortite analisi = engine.VerificaUscite(ricerca);
            List<Sortita> uscite = analisi.GetSortiteTipo(TipoCombinazione.Indefinito);
            // Sortite.Count counts the entries of the analysis, which FormMain walks as pairs of
            // an int key and a list of outputs. uscite.Count counts the outputs in the returned
            // list, so the two figures can differ.
            Console.WriteLine("Uscite di 10 e 16 nelle ultime " + analisi.Sortite.Count + " estrazioni con uscite: " + uscite.Count);
            foreach (Sortita sortita in uscite)
                Console.WriteLine("  " + sortita.Estrazione.Data.ToShortDateString() + " " + sortita.EstrazioneRuota.Descrizione
                    + " " + sortita.sortiti.Key + " " + sortita.TipoCombinazione.GetDescription() + " colpo " + sortita.Colpi);

            // Ritardo attuale e massimo, frequenza di tre numeri su Bari.
            StatisticaConfig conf = new StatisticaConfig();
            conf.idxStart = 1;
            conf.idxEnd = ultima;
            conf.ruoteCalcolo = new List<TipoRuota> { TipoRuota.Bari };
            // Each number becomes its own single-number combination, so Bari gets three separate
            // rows rather than one for the triple; conf.combinazioni is only added to here, never
            // assigned.
            foreach (int numero in new[] { 10, 16, 90 })
                conf.combinazioni.Add(new Numeri(numero));
            EngineStatistiche statistiche = new EngineStatistiche(archivio);
            statistiche.CalcolaStatistiche(conf, null);
            Console.WriteLine();
            Console.WriteLine("Bari: ritardo attuale, ritardo massimo, frequenza");
            // TrimEnd drops the trailing separator the keys carry: a key in the "21;22;23;24;25;"
            // form that Numeri.Key has in the tests would print as "21;22;23;24;25".
            foreach (KeyValuePair<string, StatisticaNumeroRuota> pair in statistiche.Statistica.LeggiStatisticaRuota(TipoRuota.Bari).statisticaNumeriRuota)
                Console.WriteLine("  " + pair.Key.TrimEnd(';') + ": " + pair.Value.ritAttuale + ", " + pair.Value.ritMassimo + ", " + pair.Value.frequenza);

            // I tre compagni usciti più spesso con il 10.
            Abbinamenti abbinamenti = engine.CalcolaAbbinamentiOld(new Numeri(10), 1, ultima, ruote, new List<TipoCombinazione> { TipoCombinazione.Ambata });
            Console.WriteLine();
            Console.WriteLine("Compagni del 10:");
            // Take(3) yields fewer than three lines when the list is shorter, and none when it is
            // empty.
            foreach (Abbinamento abbinamento in abbinamenti.Lista.Take(3))
                Console.WriteLine("  " + abbinamento.Combinazione.Key.TrimEnd(';') + ": " + abbinamento.ListaSortite.Count + " volte");

            // Previsione: ambata del primo compagno su tutte le ruote, 9 colpi dopo ogni uscita di 10 e 16.
            Console.WriteLine();
            // The guard is needed because Lista[0] below would throw on an empty list.
            if (abbinamenti.Lista.Count > 0)
            {
                SingolaPrevisione singola = new SingolaPrevisione();
                singola.Numeri = abbinamenti.Lista[0].Combinazione;
                singola.Ruote = ruote;
                singola.Tipo = TipoCombinazione.Ambata;
                Previsione previsione = new Previsione(archivio);
                previsione.Previsioni.Add(singola);
                // The 9 matches the nine colpi in the message below, and ultima is passed as the
                // last draw index.
                previsione.Calcola(analisi.GetSortiteChiavi(), 9, ultima);
                Console.WriteLine("Previsione: ambata " + singola.Numeri.Key.TrimEnd(';') + " per 9 colpi dopo ogni uscita");
                Console.Write(previsione.GetTxtStatistiche());
            }
            else
                Console.WriteLine("Nessun compagno del 10: nessuna previsione");

            // L'ultima estrazione.
            Console.WriteLine();
            // Both bounds equal ultima, so one page is printed: as the tests show, a heading with
            // the date and then one line per wheel.
            Console.Write(archivio.GetTXTPagine(ultima, ultima));
        }
    }
}
