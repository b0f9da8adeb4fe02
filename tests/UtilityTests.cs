/*
 * Checks the static helpers in Utility and the Numeri value type without any archive. Covered are
 * combinations without repeats, arithmetic kept within 1 to 90, the Fibonacci and prime tables,
 * cyclometric distance, ambetti, weekday and wheel lookups, and combination types. Also covered
 * are Numeri keys, parsing, subsets, subtraction, even and odd counts, and access by position.
 */
using LottoLibrary2;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace RenvaTra.Tests
{
    public class UtilityTests
    {
        [Theory]
        [InlineData(5, 2, 10)]
        [InlineData(5, 5, 1)]
        [InlineData(7, 3, 35)]
        public void OttieniCombinazioni_OgniCombinazioneUnaVolta(int quanti, int k, int attese)
        {
            // The expected counts are the binomials C(5,2)=10, C(5,5)=1 and C(7,3)=35. Distinct
            // keys show that no combination repeats, and distinct values show that no number
            // repeats inside one combination.
            List<Numeri> combinazioni = Utility.OttieniCombinazioni(new Numeri(Enumerable.Range(1, quanti).ToList()), k);

            Assert.Equal(attese, combinazioni.Count);
            Assert.Equal(attese, combinazioni.Select(c => c.Key).Distinct().Count());
            Assert.All(combinazioni, c => Assert.Equal(k, c.Valori.Distinct().Count()));
        }

        [Fact]
        public void RegoleSuiNumeri()
        {
            // Sums wrap past 90 but stay in 1 to 90. 60+45=105 gives 15, 45+45 stays 90 rather
            // than 0, and 30+30+40=100 gives 10.
            Assert.Equal(15, Utility.Somma90(60, 45));
            Assert.Equal(90, Utility.Somma90(45, 45));
            Assert.Equal(10, Utility.Somma90Tre(30, 30, 40));
            Assert.Equal(7, Utility.SottraiDalMaggiore(3, 10));
            // The diametrale adds 45 and wraps: 10 gives 55, 45 gives 90 and 90 gives 45.
            Assert.Equal(new[] { 55, 90, 45 }, new[] { 10, 45, 90 }.Select(Utility.Diametrale));
            Assert.Equal(new[] { 10, 21, 19, 11, 9 }, new[] { 1, 12, 11, 19, 90 }.Select(Utility.Vertibile));
            // The cadenza is the last digit, so 90 has cadenza 0.
            Assert.Equal(new[] { 7, 0, 5 }, new[] { 47, 90, 5 }.Select(Utility.Cadenza));
            Assert.Equal(new[] { 0, 4, 8, 1 }, new[] { 9, 47, 89, 90 }.Select(Utility.Decina));
            // The figura sums digits repeatedly: 47 gives 11 and then 2. 91, outside 1 to 90,
            // gives 0.
            Assert.Equal(new[] { 2, 9, 1, 0 }, new[] { 47, 90, 1, 91 }.Select(Utility.Figura));
            Assert.Equal(new[] { 80, 90 }, new[] { 10, 90 }.Select(Utility.Complemento90));
            Assert.Equal(81, Utility.Complemento91(10));
        }

        [Fact]
        public void Modulo90_FibonacciPrimiDistanzaEAmbetti()
        {
            Assert.Equal(1, Utility.FibonacciMod90(1));
            Assert.Equal(1, Utility.FibonacciMod90(2));
            for (int n = 3; n <= 90; n++)
                Assert.Equal(Utility.Somma90(Utility.FibonacciMod90(n - 1), Utility.FibonacciMod90(n - 2)), Utility.FibonacciMod90(n));
            Assert.Equal(new[] { 2, 89, 7, 13 }, new[] { 1, 24, 25, 90 }.Select(Utility.PrimiMod90));
            // The primes table has entries only for 1 to 90, and 91 throws KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => Utility.PrimiMod90(91));

            // Distance runs around a circle of 90: 10 to 80 is 70 one way and 20 the other. The
            // shorter way is taken in either order, so it never exceeds 45.
            Assert.Equal(20, Utility.CalcolaDistanzaCiclometrica(10, 80));
            Assert.Equal(20, Utility.CalcolaDistanzaCiclometrica(80, 10));
            Assert.Equal(45, Utility.CalcolaDistanzaCiclometrica(1, 46));

            Assert.Equal(new[] { "4;6;", "5;7;" }, Utility.GetAmbetti(new Numeri(new[] { 5, 6 })).Select(a => a.Key));
            // Each ambetto moves one number of the pair by one. For 1 only the upward one, 2;40,
            // appears.
            Assert.Equal(new[] { "2;40;", "1;39;", "1;41;" }, Utility.GetAmbetti(new Numeri(new[] { 1, 40 })).Select(a => a.Key));
        }

        [Fact]
        public void GiorniRuoteECombinazioni()
        {
            Assert.Equal(GiornoEstrazione.Sabato, Utility.OttieniGiornoSettimana(new DateTime(2026, 1, 3)));
            Assert.Equal(GiornoEstrazione.Domenica, Utility.OttieniGiornoSettimana(new DateTime(2026, 1, 4)));

            List<TipoRuota> visibili = Utility.PrendiRuoteVisibili();
            // The visible wheels number 11, Bari first and Nazionale last, and the Tutte aggregate
            // is left out.
            Assert.Equal(11, visibili.Count);
            Assert.Equal(TipoRuota.Bari, visibili.First());
            Assert.Equal(TipoRuota.Nazionale, visibili.Last());
            Assert.DoesNotContain(TipoRuota.Tutte, visibili);
            Assert.Equal(TipoRuota.Venezia, Utility.OttieniTipoRuotaDaDescrizioneBreve("VE"));
            // An unknown short name such as "XX" falls back to Bari.
            Assert.Equal(TipoRuota.Bari, Utility.OttieniTipoRuotaDaDescrizioneBreve("XX"));
            EstrazioneRuota nazionale = new EstrazioneRuota("RN", new[] { "1", "2", "3", "4", "5" });
            Assert.Equal("Nazionale", nazionale.Descrizione);
            Assert.Equal("RN", nazionale.DescrizioneCorta);

            // Three numbers allow Ambata, Ambo and Terno. The descriptions are joined with no
            // separator.
            Assert.Equal("Ambata Ambo Terno", string.Join(" ", Utility.PrendiPossibiliCombinazioni(new Numeri(new[] { 1, 2, 3 }))));
            Assert.Equal(TipoCombinazione.Quaterna, Utility.PrendiCombinazione(new Numeri(new[] { 1, 2, 3, 4 })));
            Assert.Equal(TipoCombinazione.Indefinito, Utility.DecodificaTipoCombinazione(6));
            Assert.Equal("AmbataAmbo", Utility.PrendiDescrizioneCombinazioni(new List<TipoCombinazione> { TipoCombinazione.Ambata, TipoCombinazione.Ambo }));
        }

        [Fact]
        public void Numeri_ChiaveSottoinsiemeSottrazioneCadenzePariDispari()
        {
            Numeri numeri = new Numeri(new[] { 45, 3, 17 });
            // The key sorts the numbers ascending and ends each with a semicolon, and parsing a
            // key gives the values back in that order.
            Assert.Equal("3;17;45;", numeri.Key);
            Assert.Equal(new[] { 3, 17, 45 }, new Numeri("3;17;45;").Valori);
            Assert.True(numeri.Contiene(new Numeri(new[] { 17, 45 })));
            Assert.False(numeri.Contiene(new Numeri(new[] { 17, 46 })));
            // Subtraction keeps the remaining numbers in their original order, 45 then 17.
            Assert.Equal(new[] { 45, 17 }, numeri.Sottrai(new Numeri(3)).Valori);
            numeri.AggiungiNumero(3);
            // Adding 3 again leaves three values, so a number already present is not added twice.
            Assert.Equal(3, numeri.Valori.Count);

            Numeri estratti = new Numeri(new[] { 10, 5, 9, 4, 6 });
            Assert.Equal(3, estratti.GetCtaMax());
            // 10, 4 and 6 are even, 5 and 9 odd.
            Assert.Equal(3, estratti.GetQtaPari());
            Assert.Equal(2, estratti.GetQtaDispari());
            // Positions count from 1, so 3 gives 9. A position past the fifth gives -1.
            Assert.Equal(9, estratti.Numero(3));
            Assert.Equal(-1, estratti.Numero(6));
        }
    }
}
