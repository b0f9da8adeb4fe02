/*
 * Checks the search and statistics engine on one fixed archive of four draws on Bari and Cagliari.
 * xUnit builds a new instance for each test, so every test gets a fresh _archivio. Cerca fills a
 * search request over draws 1 to 4 with draw 1 as the reference, both wheels, the given numbers,
 * every combination type they allow and null filters. It then lets the caller's lambda change one
 * field before VerificaUscite runs. Indici narrows this to the draws where 10 or 20 came out.
 * Other tests count ambi, and list the companions of 10 in the whole range and in the draws after
 * a spy number.
 */
using LottoLibrary2;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace RenvaTra.Tests
{
    public class LottoEngineTests
    {
        // Sat 3 Jan, Tue 6 Jan, Thu 8 Jan, Tue 3 Feb.
        readonly ArchivioEstrazioni _archivio = ArchivioDiProva.Carica(
            "2026/01/03 BA 10 20 30 40 50", "2026/01/03 CA 1 2 3 4 5",
            "2026/01/06 BA 1 10 2 3 20", "2026/01/06 CA 10 11 12 13 14",
            "2026/01/08 BA 5 6 7 8 9", "2026/01/08 CA 20 10 21 22 23",
            "2026/02/03 BA 10 30 31 32 33", "2026/02/03 CA 40 41 42 43 44");

        static readonly List<TipoRuota> BariCagliari = new List<TipoRuota> { TipoRuota.Bari, TipoRuota.Cagliari };

        AnalisiSortite Cerca(Action<OggettoRicercaArchivio> filtro, params int[] numeri)
        {
            OggettoRicercaArchivio ricerca = new OggettoRicercaArchivio();
            ricerca.indiceEstrazioneIniziale = 1;
            ricerca.indiceEstrazioneFinale = 4;
            ricerca.indiceEstrazioneRiferimento = 1;
            ricerca.numeriDaCercare = new Numeri(numeri);
            // For two numbers this gives Ambata and Ambo, so each single number and the pair are
            // all searched.
            ricerca.combinazioniDaCercare = Utility.PrendiPossibiliCombinazioni(ricerca.numeriDaCercare);
            ricerca.ruoteRicerca = new List<TipoRuota>(BariCagliari);
            ricerca.mesiConsentiti = null;
            ricerca.indiceMensiliConsentiti = null;
            ricerca.giorniConsentiti = null;
            ricerca.posizioniRicerca = null;
            // The filter runs last, so whatever it sets overrides the defaults above.
            filtro(ricerca);
            return new LottoEngine(_archivio).VerificaUscite(ricerca);
        }

        List<int> Indici(Action<OggettoRicercaArchivio> filtro)
        {
            return Cerca(filtro, 10, 20).IndiciEstrazioni;
        }

        [Fact]
        public void VerificaUscite_OgniUscitaConColpiTipoEPosizioni()
        {
            AnalisiSortite analisi = Cerca(r => { }, 10, 20);

            // With null filters every draw with a hit is listed. Draw 1 on Bari holds 10 and 20
            // (two ambate plus an ambo, 3 hits). Draw 2 has the same on Bari plus 10 on Cagliari
            // (4 hits). Draw 3 has 20 and 10 on Cagliari (3 hits). Draw 4 has only 10 on Bari (1
            // hit).
            Assert.Equal(new[] { 1, 2, 3, 4 }, analisi.IndiciEstrazioni);
            Assert.Equal(new[] { 3, 4, 3, 1 }, analisi.Sortite.Select(p => p.Value.Count));
            // In draw 3, Cagliari has 20 first and 10 second. Positions are listed in the order of
            // the searched numbers, 10 then 20, hence "II I " with its trailing space. Counting
            // from reference draw 1, draw 3 is colpo 3.
            Sortita ambo = analisi.GetSortiteRelativeA(3).Single(s => s.TipoCombinazione == TipoCombinazione.Ambo);
            Assert.Equal(TipoRuota.Cagliari, ambo.EstrazioneRuota.TipoRuota);
            Assert.Equal("II I ", ambo.NumeriInPosizioni.PosizioniDescr);
            Assert.Equal(3, ambo.Colpi);
            Assert.Equal(1, ambo.EstrazioneRiferimento.IndiceAssoluto);
            Assert.Equal(new[] { "Ambata" }, analisi.GetSortiteRelativeA(4).Select(s => s.TipoCombinazione.ToString()));
        }

        [Fact]
        public void VerificaUscite_FiltriDiMeseIndiceMensileGiornoRuotaPosizioneEUltimiCasi()
        {
            // An empty list lets no draw through, a list holding 0 lets every draw through, and
            // null, as in Cerca, applies no filter.
            Assert.Empty(Indici(r => r.mesiConsentiti = new List<int>()));
            Assert.Equal(new[] { 4 }, Indici(r => r.mesiConsentiti = new List<int> { 2 }));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Indici(r => r.mesiConsentiti = new List<int> { 0 }));
            Assert.Empty(Indici(r => r.indiceMensiliConsentiti = new List<int>()));
            // Index 3 keeps the third draw of its month, which is draw 3.
            Assert.Equal(new[] { 3 }, Indici(r => r.indiceMensiliConsentiti = new List<int> { 3 }));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Indici(r => r.indiceMensiliConsentiti = new List<int> { 0 }));
            Assert.Empty(Indici(r => r.giorniConsentiti = new List<GiornoEstrazione>()));
            // Draws 2 and 4 are the two Tuesday draws in the archive.
            Assert.Equal(new[] { 2, 4 }, Indici(r => r.giorniConsentiti = new List<GiornoEstrazione> { GiornoEstrazione.Martedi }));
            Assert.Equal(new[] { 2, 3 }, Indici(r => r.ruoteRicerca = new List<TipoRuota> { TipoRuota.Cagliari }));
            // ultimiCasi 2 keeps only the last two draws that have a hit.
            Assert.Equal(new[] { 3, 4 }, Indici(r => r.ultimiCasi = 2));

            // With only the first place allowed, hits come back with type Indefinito, one per
            // draw, holding whichever searched number stands first on that wheel.
            AnalisiSortite primaPosizione = Cerca(r => r.posizioniRicerca = new List<Posizione> { Posizione.Prima }, 10, 20);
            Assert.Equal(new[] { "1 Bari 10;", "2 Cagliari 10;", "3 Cagliari 20;", "4 Bari 10;" },
                primaPosizione.GetSortiteTipo(TipoCombinazione.Indefinito).Select(s => s.IndiceEstrazione + " " + s.EstrazioneRuota.Descrizione + " " + s.sortiti.Key));
        }

        [Fact]
        public void CalcolaStatisticaUscite_ContaLeCombinazioniUscite()
        {
            OggettoStatistica conf = new OggettoStatistica();
            conf.indiceEstrazioneIniziale = 1;
            conf.indiceEstrazioneFinale = 4;
            conf.indiceEstrazioneRiferimento = 1;
            conf.ruoteRicerca.Add(TipoRuota.Bari);
            conf.combinazioniDaValutare.Add(TipoCombinazione.Ambo);
            StatisticaUscite uscite = new StatisticaUscite();

            new LottoEngine(_archivio).CalcolaStatisticaUscite(conf, uscite);

            // Each Bari draw has five numbers and so 10 ambi, giving 40 over four draws. 10-20
            // repeats in draws 1 and 2, and 10-30 in draws 1 and 4, so 38 distinct keys remain.
            // Keys list the numbers in ascending order, each followed by a semicolon.
            Assert.Equal(40, uscite.statisticaCombinazione.Values.Sum(l => l.Count));
            Assert.Equal(38, uscite.statisticaCombinazione.Count);
            Assert.Equal(new[] { 1, 2 }, uscite.statisticaCombinazione["10;20;"].Select(s => s.Estrazione.IndiceAssoluto));
            Assert.Single(uscite.statisticaCombinazione["5;6;"]);
        }

        [Fact]
        public void CalcolaAbbinamentiOld_CompagniOrdinatiPerUscite()
        {
            Abbinamenti abbinamenti = new LottoEngine(_archivio).CalcolaAbbinamentiOld(new Numeri(10), 1, 4, BariCagliari,
                new List<TipoCombinazione> { TipoCombinazione.Ambata });

            Assert.Equal("10;", abbinamenti.Combinazione.Key);
            // 10 comes out on five wheel-draws, with 20 numbers beside it. 20 appears three times
            // and 30 twice, so 17 distinct companions remain, sorted by number of hits, most
            // first.
            Assert.Equal(17, abbinamenti.Lista.Count);
            Assert.Equal("20;", abbinamenti.Lista[0].Combinazione.Key);
            Assert.Equal(new[] { 1, 2, 3 }, abbinamenti.Lista[0].ListaSortite.Select(s => s.IndiceEstrazione));
            Assert.Equal("30;", abbinamenti.Lista[1].Combinazione.Key);
            Assert.Equal(2, abbinamenti.Lista[1].ListaSortite.Count);
            Assert.DoesNotContain(abbinamenti.Lista, a => a.Combinazione.Key == "10;");

            // Leaving out 20 puts 30 first. Only 16 companions remain without 20, and asking for
            // 17 returns null.
            List<Abbinamento> senzaIl20 = abbinamenti.PrendiAbbinamentiSenza(new List<Numeri> { new Numeri(20) }, 2);
            Assert.Equal("30;", senzaIl20[0].Combinazione.Key);
            Assert.Equal(2, senzaIl20.Count);
            Assert.Null(abbinamenti.PrendiAbbinamentiSenza(new List<Numeri> { new Numeri(20) }, 17));
        }

        [Fact]
        public void CalcolaAbbinamenti_GuardaColpiEstrazioniDopoOgniUscita()
        {
            // On Bari, the spy number 50 comes out only in draw 1.
            AnalisiSortite spia = Cerca(r => r.ruoteRicerca = new List<TipoRuota> { TipoRuota.Bari }, 50);
            Assert.Equal(new[] { 1 }, spia.IndiciEstrazioni);

            // With 2, only draws 2 and 3 after the spy are read. They hold 11 distinct companions
            // of 10, with 20 in both. 30 never appears in them.
            Abbinamenti abbinamenti = new LottoEngine(_archivio).CalcolaAbbinamenti(new Numeri(10), spia, BariCagliari,
                new List<TipoCombinazione> { TipoCombinazione.Ambata }, 2);

            Assert.Equal("20;", abbinamenti.Lista[0].Combinazione.Key);
            Assert.Equal(new[] { 2, 3 }, abbinamenti.Lista[0].ListaSortite.Select(s => s.IndiceEstrazione));
            Assert.Equal(11, abbinamenti.Lista.Count);
            Assert.DoesNotContain(abbinamenti.Lista, a => a.Combinazione.Key == "30;");
        }
    }
}
