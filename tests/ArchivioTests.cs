using LottoLibrary2;
using System;
using System.IO;
using Xunit;

namespace RenvaTra.Tests
{
    public class ArchivioTests
    {
        [Fact]
        public void Rimuovi_SalvaERicarica_NumerazioneSenzaBuchi()
        {
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica(
                "2026/01/03 BA 1 2 3 4 5", "2026/01/06 BA 6 7 8 9 10", "2026/01/08 BA 11 12 13 14 15");

            archivio.Rimuovi(2);
            archivio.SalvaArchivioNuovo(null);
            archivio.Carica(null);

            Assert.Equal(2, archivio.NumeroEstrazioni);
            Assert.Equal(new DateTime(2026, 1, 8), archivio.OttieniEstrazione(2).Data);
            Assert.Equal(2, archivio.OttieniIndiceEstrazione(new DateTime(2026, 1, 4)));
        }

        [Fact]
        public void SalvaArchivioNuovo_RuotaVuotaNonVieneScritta()
        {
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica("2026/01/03 BA 1 2 3 4 5");
            // As UCArchivio builds a draw: a wheel whose boxes are left empty holds five zeros.
            Estrazione nuova = new Estrazione();
            nuova.Data = new DateTime(2026, 1, 6);
            EstrazioneRuota vuota = new EstrazioneRuota((int)TipoRuota.Bari);
            EstrazioneRuota cagliari = new EstrazioneRuota((int)TipoRuota.Cagliari);
            for (int i = 1; i <= 5; i++)
            {
                vuota.Numeri.Valori.Add(0);
                cagliari.Numeri.Valori.Add(i * 10);
            }
            nuova.AggiungiEstrazione(vuota);
            nuova.AggiungiEstrazione(cagliari);

            archivio.Aggiungi(nuova);
            archivio.SalvaArchivioNuovo(null);
            archivio.Carica(null);

            Assert.Null(archivio.OttieniEstrazioneRuota(2, TipoRuota.Bari));
            Assert.Equal("10;20;30;40;50;", archivio.OttieniEstrazioneRuota(2, TipoRuota.Cagliari).Numeri.Key);
            Assert.DoesNotContain("\t0\t", File.ReadAllText(archivio.FileName));
        }
    }
}
