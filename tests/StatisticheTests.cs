/*
 * Checks EngineStatistiche on five draws on Bari and Cagliari, following the number 1. Calcola
 * builds a StatisticaConfig over the whole archive with 1 as its only combination and lets the
 * test change it. It then runs CalcolaStatistiche with a null second argument and returns the
 * engine's Statistica. The tests read delays, frequency and mean per wheel and for all wheels
 * together, per-position figures, counts of even and odd numbers, and the effect of a weekday
 * filter.
 */
using LottoLibrary2;
using System;
using System.Collections.Generic;
using Xunit;

namespace RenvaTra.Tests
{
    public class StatisticheTests
    {
        // Sat 3, Tue 6, Thu 8, Sat 10, Tue 13 January; the 1 comes out on Bari in draws 1 and 3, on
        // Cagliari in draws 2 and 5.
        readonly ArchivioEstrazioni _archivio = ArchivioDiProva.Carica(
            "2026/01/03 BA 1 2 3 4 5", "2026/01/03 CA 10 11 12 13 14",
            "2026/01/06 BA 6 7 8 9 10", "2026/01/06 CA 20 1 30 40 50",
            "2026/01/08 BA 1 20 30 40 50", "2026/01/08 CA 2 21 31 41 51",
            "2026/01/10 BA 2 21 31 41 51", "2026/01/10 CA 3 22 32 42 52",
            "2026/01/13 BA 11 12 13 14 15", "2026/01/13 CA 1 23 33 43 53");

        // The default configuration, as a caller gets it, on the whole archive and the number 1.
        StatisticaEstrazioni Calcola(Action<StatisticaConfig> modifica)
        {
            StatisticaConfig conf = new StatisticaConfig();
            conf.idxStart = 1;
            conf.idxEnd = _archivio.NumeroEstrazioni;
            conf.combinazioni.Add(new Numeri(1));
            modifica(conf);
            EngineStatistiche engine = new EngineStatistiche(_archivio);
            engine.CalcolaStatistiche(conf, null);
            return engine.Statistica;
        }

        [Fact]
        public void CalcolaStatistiche_ConfigurazionePredefinita_RitardiFrequenzaEMedia()
        {
            StatisticaEstrazioni statistica = Calcola(c => { });

            StatisticaNumeroRuota bari = statistica.LeggiStatisticaRuota(TipoRuota.Bari).statisticaNumeriRuota["1;"];
            // Bari has 1 in draws 1 and 3. The delays are 0 before the first hit, 1 between the
            // hits and 2 since the last, so the current and maximum delays are both 2. The mean is
            // (0+1+2)/3 = 1.
            Assert.Equal(2, bari.ritAttuale);
            Assert.Equal(2, bari.ritMassimo);
            Assert.Equal(2, bari.frequenza);
            Assert.Equal(new[] { 0, 1, 2 }, bari.ritardi);
            Assert.Equal(1, bari.RitardoMedio);

            StatisticaNumeroRuota cagliari = statistica.LeggiStatisticaRuota(TipoRuota.Cagliari).statisticaNumeriRuota["1;"];
            Assert.Equal(0, cagliari.ritAttuale);
            // Cagliari has 1 in draws 2 and 5. The delays are 1 (draw 1), 2 (draws 3 and 4) and 0
            // now.
            Assert.Equal(new[] { 1, 2, 0 }, cagliari.ritardi);

            // Tutte steps once per wheel of each draw: Bari, Cagliari, Bari, Cagliari, ...
            StatisticaNumeroRuota tutte = statistica.LeggiStatisticaRuota(TipoRuota.Tutte).statisticaNumeriRuota["1;"];
            Assert.Equal(4, tutte.frequenza);
            Assert.Equal(4, tutte.ritMassimo);
            // The steps run B1 hit, C1, B2, C2 hit, B3 hit, C3, B4, C4, B5, C5 hit, giving delays
            // 0, 2, 0, 4 and 0. They sum to 6 over five entries, and the mean is asserted as 1.
            Assert.Equal(new[] { 0, 2, 0, 4, 0 }, tutte.ritardi);
            Assert.Equal(1, tutte.RitardoMedio);
        }

        [Fact]
        public void CalcolaStatistiche_PosizioniCadenzePariDispari()
        {
            StatisticaEstrazioni statistica = Calcola(c => { });

            StatisticaPosizione primaBari = statistica.LeggiStatisticaRuota(TipoRuota.Bari).statisticaPosizioni[1];
            // In first place on Bari, 1 stands in draws 1 and 3, so its current delay is 2.
            Assert.Equal(2, primaBari.occorrenzeNumeroPerPosizione[1]);
            Assert.Equal(2, primaBari.ritardoNumeroPerPosizione[1]);
            Assert.Equal(1, primaBari.ritardoStoricoNumeroPerPosizione[1]);
            // 6 stands first only in draw 2, and the one draw before it counts as its historical
            // delay. 90 never stands first, so both of its delays equal the five draws.
            Assert.Equal(1, primaBari.ritardoStoricoNumeroPerPosizione[6]);
            Assert.Equal(5, primaBari.ritardoStoricoNumeroPerPosizione[90]);
            Assert.Equal(5, primaBari.ritardoNumeroPerPosizione[90]);

            StatisticaEstrattiRuota bari = statistica.LeggiStatisticaEstrattiRuota(TipoRuota.Bari);
            Assert.Equal(new[] { 0, 2, 0, 0, 0, 3 }, bari.ctaMassima);
            // Each entry counts the draws with that many even (or odd) numbers, from 0 to 5. Bari
            // has 2, 3, 4, 1 and 2 evens across its draws, so k=2 occurs twice. Its odd counts are
            // 3, 2, 1, 4 and 3.
            Assert.Equal(new[] { 0, 1, 2, 1, 1, 0 }, bari.pari);
            Assert.Equal(new[] { 0, 1, 1, 2, 1, 0 }, bari.dispari);
            StatisticaEstrattiRuota tutte = statistica.LeggiStatisticaEstrattiRuota(TipoRuota.Tutte);
            // Each draw counts once per wheel, so the entries add up to 5 for Bari and to 10 for
            // both wheels together.
            Assert.Equal(new[] { 0, 6, 0, 0, 0, 4 }, tutte.ctaMassima);
        }

        [Fact]
        public void CalcolaStatistiche_FiltroGiorni_ContaSoloLeEstrazioniAmmesse()
        {
            // Only draws 1 and 4 fall on a Saturday. 1 comes out on Bari in draw 1, which leaves
            // one admitted draw since then.
            StatisticaEstrazioni statistica = Calcola(c => c.giorniSettimana = new List<DayOfWeek> { DayOfWeek.Saturday });

            StatisticaNumeroRuota bari = statistica.LeggiStatisticaRuota(TipoRuota.Bari).statisticaNumeriRuota["1;"];
            Assert.Equal(1, bari.frequenza);
            Assert.Equal(1, bari.ritAttuale);
        }
    }
}
