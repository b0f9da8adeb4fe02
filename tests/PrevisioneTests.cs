/*
 * Checks that a Previsione scores its predictions against the cases a search produced. The cases
 * are the draws where 1 came out on Bari among six draws. Each prediction bets an ambo on Bari.
 * Calcola with 2 colpi then marks each case as won, lost or still in play, and fills the totals
 * that the text and HTML reports print. The test then limits one prediction to the first two
 * positions and scores again.
 */
using LottoLibrary2;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace RenvaTra.Tests
{
    public class PrevisioneTests
    {
        static SingolaPrevisione AmboSuBari(params int[] numeri)
        {
            SingolaPrevisione singola = new SingolaPrevisione();
            singola.Numeri = new Numeri(numeri);
            singola.Ruote = new List<TipoRuota> { TipoRuota.Bari };
            singola.Tipo = TipoCombinazione.Ambo;
            return singola;
        }

        [Fact]
        public void Calcola_CasiVintiPersiEInGioco_AmbiEAmbiInLunghetta()
        {
            // The 1 comes out in draws 1, 3 and 5; 10, 20 and 30 together in draw 2 only.
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica(
                "2026/01/03 BA 1 2 3 4 5", "2026/01/06 BA 10 20 30 40 50", "2026/01/08 BA 1 60 61 62 63",
                "2026/01/10 BA 70 71 72 73 74", "2026/01/13 BA 1 10 75 76 77", "2026/01/15 BA 80 81 82 83 84");
            OggettoRicercaArchivio ricerca = new OggettoRicercaArchivio();
            ricerca.indiceEstrazioneIniziale = 1;
            ricerca.indiceEstrazioneFinale = 6;
            ricerca.numeriDaCercare = new Numeri(1);
            ricerca.combinazioniDaCercare.Add(TipoCombinazione.Ambata);
            ricerca.ruoteRicerca.Add(TipoRuota.Bari);
            ricerca.mesiConsentiti = null;
            ricerca.indiceMensiliConsentiti = null;
            ricerca.giorniConsentiti = null;
            ricerca.posizioniRicerca = null;
            List<Sortita> casi = new LottoEngine(archivio).VerificaUscite(ricerca).GetSortiteChiavi();
            Previsione previsione = new Previsione(archivio);
            previsione.Previsioni.Add(AmboSuBari(10, 20));
            previsione.Previsioni.Add(AmboSuBari(10, 20, 30));

            // Case draw 1 looks at draws 2 and 3. Draw 2 holds 10, 20 and 30, so it wins at colpo
            // 1. Case draw 3 looks at draws 4 and 5, which never hold two of the numbers together,
            // so it is lost. Case draw 5 has only draw 6 left before the archive ends, so it stays
            // in play (null).
            previsione.Calcola(casi, 2, archivio.NumeroEstrazioni);

            Assert.Equal(new bool?[] { true, false, null }, casi.Select(c => c.Coperta));
            Assert.Equal(3, previsione.Statistica.CasiGiocati);
            Assert.Equal(1, previsione.Statistica.CasiVincenti);
            Assert.Equal(1, previsione.Statistica.CasiPerdenti);
            Assert.Equal(1, previsione.Statistica.CasiInGioco);
            // In draw 2, the pair pays one ambo, while 10-20-30 holds three ambi at once. Case 1
            // therefore wins 1 + 3 = 4.
            Assert.Equal(1, previsione.StatisticaVincitaPrevisione.Ambi);
            Assert.Equal(3, previsione.StatisticaVincitaPrevisione.AmbiInLunghetta);
            Assert.Equal(4, previsione.VincitePerCasi(casi[0]));
            Assert.Equal(new[] { 1 }, previsione.Previsioni[0].OttieniSortite().Select(s => s.Colpi));

            string testo = previsione.GetTxtStatistiche();
            Assert.Contains("Casi vincenti:  1", testo);
            Assert.Contains("Ambi in lunghetta: 3", testo);
            Assert.Contains("<tr><td>Casi in gioco</td><td>1</td></tr>", previsione.GetHtmlStatistiche());
            Assert.Contains("10;20;30; Ambo; 3", previsione.GetTxtPrevisione());
            Assert.Contains("<tr><td>10;20;</td><td>Ambo</td><td>1</td></tr>", previsione.GetHmlPrevisione());

            // The positions a prediction allows are kept: in draw 2 the first two places give 10-20 only.
            previsione.Previsioni[1].PosizioniConsentite = new List<Posizione> { Posizione.Prima, Posizione.Seconda };
            // Scoring again on the same cases gives 1, not 3 + 1, so totals restart on each
            // Calcola rather than adding up.
            previsione.Calcola(casi, 2, archivio.NumeroEstrazioni);
            Assert.Equal(1, previsione.StatisticaVincitaPrevisione.AmbiInLunghetta);
        }
    }
}
