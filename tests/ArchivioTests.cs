/*
 * Checks ArchivioEstrazioni against small archives written by ArchivioDiProva. It covers loading
 * order and numbering, progress reports, the saved file format, and adding, replacing and removing
 * draws. It also covers wheels left empty, the swap made by AlteraArchivio, and the text and HTML
 * outputs. Several tests save with SalvaArchivioNuovo and call Carica again on the same object, so
 * each change is checked both in memory and after a round trip through the file.
 */
using LottoLibrary2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace RenvaTra.Tests
{
    public class ArchivioTests
    {
        /// <summary>
        /// Used both to split the text table and to build expected pages, so the tests follow the
        /// platform's line ending.
        /// </summary>
        static string NL = Environment.NewLine;

        [Fact]
        public void Carica_OrdinaPerDataRinumeraEIndiceMensile_SaltaLaRigaMalformata()
        {
            // Seven lines: one is malformed, and the BA and CA rows of 2026/01/30 make a single
            // draw, leaving five distinct dates and five draws.
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica(
                "2026/02/03 BA 1 2 3 4 5", "2026/01/27 BA 6 7 8 9 10", "riga non valida",
                "2026/03/31 BA 11 12 13 14 15", "2026/01/30 BA 16 17 18 19 20", "2026/01/30 CA 21 22 23 24 25",
                "2026/02/05 BA 26 27 28 29 30");

            IEnumerable<Estrazione> estrazioni = Enumerable.Range(1, 5).Select(archivio.OttieniEstrazione);
            Assert.Equal(5, archivio.NumeroEstrazioni);
            // Input order is ignored: draws come out sorted by date as 27 and 30 January, 3 and 5
            // February, and 31 March.
            Assert.Equal(new[] { 27, 30, 3, 5, 31 }, estrazioni.Select(e => e.Data.Day));
            // IndiceMensile counts draws within their month: January 1 and 2, February 1 and 2,
            // March 1.
            Assert.Equal(new[] { 1, 2, 1, 2, 1 }, estrazioni.Select(e => e.IndiceMensile));
            // Only the last draw of each month in the archive is flagged, that is 30 January, 5
            // February and 31 March.
            Assert.Equal(new[] { false, true, false, true, true }, estrazioni.Select(e => e.UltimaDelMese));
            // Draw 2 is the 30 January one, which also holds the Cagliari row.
            Assert.Equal("21;22;23;24;25;", archivio.OttieniEstrazioneRuota(2, TipoRuota.Cagliari).Numeri.Key);
        }

        [Fact]
        public void Carica_AvanzamentoOgniVentiEstrazioni()
        {
            // Twenty-one daily draws, 1 to 21 January, each with one Bari row.
            string[] righe = Enumerable.Range(0, 21).Select(g => "2026/01/" + (g + 1).ToString("00") + " BA 1 2 3 4 5").ToArray();
            List<int> avanzamenti = new List<int>();
            string messaggio = null;
            ArchivioEstrazioni archivio = new ArchivioEstrazioni(ArchivioDiProva.Scrivi(righe));

            archivio.Carica((testo, percentuale) => { messaggio = testo; avanzamenti.Add(percentuale); });

            // The callback fires once, at the twentieth draw with the value 20; the twenty-first
            // draw brings no second report.
            Assert.Equal(new[] { 20 }, avanzamenti);
            Assert.Equal("Caricata estrazione del " + new DateTime(2026, 1, 20).ToShortDateString() + " ruota Bari", messaggio);
        }

        [Fact]
        public void SalvaArchivioNuovo_IlFileRilettoDaLeStesseEstrazioni()
        {
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica(
                "2026/01/08 BA 90 2 45 4 5", "2026/01/03 BA 1 2 3 4 5", "2026/01/03 RN 9 8 7 6 5");

            archivio.SalvaArchivioNuovo(null);
            ArchivioEstrazioni riletto = new ArchivioEstrazioni(archivio.FileName);
            riletto.Carica(null);

            // The saved file starts with the draw count, 2, then tab-separated rows sorted by
            // date. Numbers keep their drawn order, so 90 2 45 stays unsorted.
            Assert.Equal(new[] { "2", "2026/01/03\tBA\t1\t2\t3\t4\t5", "2026/01/03\tRN\t9\t8\t7\t6\t5", "2026/01/08\tBA\t90\t2\t45\t4\t5" },
                File.ReadAllLines(archivio.FileName));
            Assert.Equal(2, riletto.NumeroEstrazioni);
            Assert.Equal(new DateTime(2026, 1, 3), riletto.OttieniEstrazione(1).Data);
            // The code RN reads back as the Nazionale wheel.
            Assert.Equal(new[] { 9, 8, 7, 6, 5 }, riletto.OttieniEstrazioneRuota(1, TipoRuota.Nazionale).Numeri.Valori);
            Assert.Equal(new[] { 90, 2, 45, 4, 5 }, riletto.OttieniEstrazioneRuota(2, TipoRuota.Bari).Numeri.Valori);
        }

        [Fact]
        public void Aggiungi_NuovaDataAggiunta_StessaDataSostituisceLeRuote()
        {
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica("2026/01/03 BA 1 2 3 4 5", "2026/01/03 CA 6 7 8 9 10");
            Estrazione stessa = new Estrazione();
            stessa.Data = new DateTime(2026, 1, 3);
            stessa.AggiungiEstrazione(new EstrazioneRuota("FI", new[] { "11", "12", "13", "14", "15" }));
            Estrazione nuova = new Estrazione();
            nuova.Data = new DateTime(2026, 1, 6);
            nuova.AggiungiEstrazione(new EstrazioneRuota("BA", new[] { "21", "22", "23", "24", "25" }));

            // An existing date replaces the whole set of wheels for that draw: Bari disappears,
            // Firenze appears and the count stays 1.
            archivio.Aggiungi(stessa);
            Assert.Equal(1, archivio.NumeroEstrazioni);
            Assert.Null(archivio.OttieniEstrazioneRuota(1, TipoRuota.Bari));
            Assert.Equal("11;12;13;14;15;", archivio.OttieniEstrazioneRuota(1, TipoRuota.Firenze).Numeri.Key);

            // A new date is added as draw 2 and survives the save and reload below.
            archivio.Aggiungi(nuova);
            Assert.Equal("21;22;23;24;25;", archivio.OttieniEstrazioneRuota(2, TipoRuota.Bari).Numeri.Key);
            archivio.SalvaArchivioNuovo(null);
            archivio.Carica(null);
            Assert.Equal(2, archivio.NumeroEstrazioni);
            Assert.Equal("21;22;23;24;25;", archivio.OttieniEstrazioneRuota(2, TipoRuota.Bari).Numeri.Key);
        }

        [Fact]
        public void Rimuovi_SalvaERicarica_NumerazioneSenzaBuchi()
        {
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica(
                "2026/01/03 BA 1 2 3 4 5", "2026/01/06 BA 6 7 8 9 10", "2026/01/08 BA 11 12 13 14 15");

            // Removing leaves a gap: draw 2 is null and the 8 January draw keeps index 3 until
            // save and reload renumber it to 2.
            archivio.Rimuovi(2);
            Assert.Null(archivio.OttieniEstrazione(2));
            Assert.Equal(new DateTime(2026, 1, 8), archivio.OttieniEstrazione(3).Data);
            archivio.SalvaArchivioNuovo(null);
            archivio.Carica(null);

            Assert.Equal(2, archivio.NumeroEstrazioni);
            Assert.Equal(new DateTime(2026, 1, 8), archivio.OttieniEstrazione(2).Data);
            // 4 January falls between the two draws and gives the index of the later one, 2; 9
            // January is after the last draw and gives -1.
            Assert.Equal(2, archivio.OttieniIndiceEstrazione(new DateTime(2026, 1, 4)));
            Assert.Equal(-1, archivio.OttieniIndiceEstrazione(new DateTime(2026, 1, 9)));
            // Indexes outside 1..NumeroEstrazioni and wheels with no row give null.
            Assert.Null(archivio.OttieniEstrazione(0));
            Assert.Null(archivio.OttieniEstrazione(3));
            Assert.Null(archivio.OttieniEstrazioneRuota(1, TipoRuota.Roma));
        }

        [Fact]
        public void SalvaArchivioNuovo_RuotaVuotaNonVieneScritta()
        {
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica("2026/01/03 BA 1 2 3 4 5");
            // As UCArchivio builds a draw: a wheel whose boxes are left empty holds five zeros.
            Estrazione nuova = new Estrazione();
            nuova.Data = new DateTime(2026, 1, 6);
            // A wheel holding only zeros is dropped on save: it reads back as null and no
            // tab-enclosed 0 appears in the file, while Cagliari's 10 to 50 are kept.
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

        [Fact]
        public void AlteraArchivio_ScambiaSoloINumeriTraBariEVenezia()
        {
            List<string> righe = new List<string>();
            for (int g = 1; g <= 6; g++)
            {
                string data = "2026/01/" + g.ToString("00");
                // Each day g, Bari holds 10g..10g+4, Venezia 10g+5..10g+9 and Cagliari g..g+4. For
                // g = 2, Bari is 20 to 24 and Venezia 25 to 29, so no Bari set equals a Venezia
                // set.
                righe.Add(data + " BA " + string.Join(" ", Enumerable.Range(10 * g, 5)));
                righe.Add(data + " CA " + string.Join(" ", Enumerable.Range(g, 5)));
                righe.Add(data + " VE " + string.Join(" ", Enumerable.Range(10 * g + 5, 5)));
            }
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica(righe.ToArray());
            Func<TipoRuota, List<string>> chiavi = ruota => Enumerable.Range(1, 6).Select(i => archivio.OttieniEstrazioneRuota(i, ruota).Numeri.Key).ToList();
            List<string> bari = chiavi(TipoRuota.Bari), cagliari = chiavi(TipoRuota.Cagliari), venezia = chiavi(TipoRuota.Venezia);

            // The checks below require Cagliari to be untouched, Bari to differ somewhere, and the
            // Bari and Venezia keys together to be the same multiset as before, so rows only move
            // between those two wheels.
            archivio.AlteraArchivio();

            Assert.Equal(cagliari, chiavi(TipoRuota.Cagliari));
            Assert.NotEqual(bari, chiavi(TipoRuota.Bari));
            Assert.Equal(bari.Concat(venezia).OrderBy(k => k), chiavi(TipoRuota.Bari).Concat(chiavi(TipoRuota.Venezia)).OrderBy(k => k));
        }

        [Fact]
        public void Tabulati_EPagine_DallaPiuRecente()
        {
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica(
                "2026/01/03 BA 1 2 3 4 5", "2026/01/06 BA 6 7 8 9 10", "2026/01/06 CA 11 12 13 14 15");
            string prima = new DateTime(2026, 1, 3).ToShortDateString(), seconda = new DateTime(2026, 1, 6).ToShortDateString();

            // The table covers draws 1 and 2, newest first, with wheels separated by a bar and a
            // wheel with no row printed as dashes.
            string[] tabulato = archivio.GetTXTTabulato(1, 2).Split(new[] { NL }, StringSplitOptions.None);
            Assert.StartsWith("Data        Bari             Cagliari         Firenze", tabulato[0]);
            Assert.StartsWith(seconda + "  06 07 08 09 10 | 11 12 13 14 15 |   -- -- -- -- | ", tabulato[1]);
            Assert.StartsWith(prima + "  01 02 03 04 05 |   -- -- -- -- | ", tabulato[2]);

            string html = archivio.GetHTMLTabulato(1, 2);
            Assert.Contains("<tr><th>Data</th><th>Bari</th><th>Cagliari</th>", html);
            // The HTML table also lists the later date first.
            Assert.True(html.IndexOf(seconda) < html.IndexOf(prima));
            Assert.Contains("<td  style='font-size:10'>01  02  03  04  05  </td><td  style='font-size:10'>--  --  --  --  </td>", html);

            // Each page begins with "Estrazione del:" and the date, then one line per wheel. A
            // present wheel shows its padded name and two-digit numbers, each followed by two
            // spaces, and a missing wheel shows the padded name alone.
            Assert.StartsWith("Estrazione del: " + seconda + NL + "Bari           06  07  08  09  10  " + NL
                + "Cagliari       11  12  13  14  15  " + NL + "Firenze                    " + NL, archivio.GetTXTPagine(1, 2));
            // The range 2..2 prints only draw 2, so the earlier date never appears.
            Assert.DoesNotContain(prima, archivio.GetTXTPagine(2, 2));

            string pagine = archivio.GetHTMLPagine(2, 2);
            Assert.StartsWith("<p>Estrazione del: " + seconda + "</p>", pagine);
            Assert.Contains("<tr><td>Cagliari</td><td>11</td><td>12</td><td>13</td><td>14</td><td>15</td>", pagine);
            // A missing wheel gives a row of five empty cells in the HTML page.
            Assert.Contains("<tr><td>Firenze</td><td></td><td></td><td></td><td></td><td></td>", pagine);
        }
    }
}
