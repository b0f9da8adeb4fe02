/*
 * Drives the main window end to end on an archive of three draws on the Bari and Cagliari wheels.
 * ApriFormMain writes the archive to a file, loads it and builds the engine on it, and sets the
 * static fields in Statiche before the form is created and shown. Each test then finds controls by
 * name and either sets their values or calls PerformClick. The tests cover browsing and editing on
 * the archive page, searching on the search tab, and the end of the search range after the last
 * draw is deleted. Each test overwrites the shared static fields, so none relies on what another
 * left behind.
 */
using LottoLibrary2;
using LottoLibrary2.UserControls;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenvaTra.Tests
{
    public class FormMainTests
    {
        // Statiche is filled as Program.PrepareApp fills it, on an archive of three draws.
        static FormMain ApriFormMain()
        {
            // Scrivi's return value is used both as the stored file name and as the source the
            // archive loads from.
            Statiche.archivioFileName = ArchivioDiProva.Scrivi(
                "2026/01/03 BA 10 16 1 2 3", "2026/01/03 CA 10 20 30 40 50",
                "2026/01/06 BA 4 5 6 7 8", "2026/01/06 CA 16 21 22 23 24",
                "2026/01/08 BA 11 12 13 14 15", "2026/01/08 CA 31 32 33 34 35");
            Statiche.archivio = new ArchivioEstrazioni(Statiche.archivioFileName);
            Statiche.archivio.Carica(null);
            Statiche.lottoEngine = new LottoEngine(Statiche.archivio);
            Statiche.saveFileDialogPDFTXT = new SaveFileDialog();
            FormMain form = new FormMain();
            // Show creates and loads the form, so the tests read controls in the state they have
            // after loading.
            form.Show();
            return form;
        }

        /// <summary>
        /// With searchAllChildren true, Find also looks inside nested panels and tabs. Single
        /// throws if the name is missing or appears twice, so a renamed control fails the test at
        /// once.
        /// </summary>
        static T Trova<T>(Control contenitore, string nome) where T : Control
        {
            return (T)contenitore.Controls.Find(nome, true).Single();
        }

        [Fact]
        public void PaginaArchivio_SfogliaPerNumeroEPerData_AnnullaTornaInLettura()
        {
            using (FormMain form = ApriFormMain())
            {
                NumericUpDown numero = Trova<NumericUpDown>(form, "numericUpDownIndiceEstrazione");
                TextBox bariPrimo = Trova<TextBox>(form, "textBoxEstrattoR1_1");
                // On opening, the page shows the last draw, number 3, whose first Bari number is
                // 11.
                Assert.Equal(3, numero.Value);
                Assert.Equal("11", bariPrimo.Text);

                // Draw 1 puts 10 first on Bari (row 1) and 50 fifth on Cagliari (row 2). Row 3
                // stays empty because the archive holds only two wheels.
                numero.Value = 1;
                Assert.Equal("10", bariPrimo.Text);
                Assert.Equal("50", Trova<TextBox>(form, "textBoxEstrattoR2_5").Text);
                Assert.Equal("", Trova<TextBox>(form, "textBoxEstrattoR3_1").Text);

                // A day with no draw, between the first and second draws, moves to draw 2, whose
                // first Bari number is 4.
                Trova<DateTimePicker>(form, "dateTimePickerEstrazione").Value = new DateTime(2026, 1, 5);
                Assert.Equal(2, numero.Value);
                Assert.Equal("4", bariPrimo.Text);

                Panel dati = Trova<Panel>(form, "panelDati");
                // Edit mode enables the data panel and locks the number box, so the shown draw
                // cannot change while it is being edited.
                Trova<Button>(form, "buttonEdit").PerformClick();
                Assert.True(dati.Enabled);
                Assert.False(numero.Enabled);
                bariPrimo.Text = "77";

                // Abort discards the typed 77, restores 4 and returns every control to read-only
                // viewing.
                Trova<Button>(form, "buttonAbort").PerformClick();
                Assert.Equal("4", bariPrimo.Text);
                Assert.False(dati.Enabled);
                Assert.True(numero.Enabled);
                Assert.True(Trova<Button>(form, "buttonEdit").Enabled);
                Assert.Equal("Visualizzazione", Trova<Label>(form, "labelModalita").Text);
            }
        }

        [Fact]
        public void PaginaRicerca_Cerca_ElencaLeUsciteDeiNumeriSulleRuoteScelte()
        {
            using (FormMain form = ApriFormMain())
            {
                // Tab index 1 is the search page on this form.
                Trova<TabControl>(form, "tabControlMain").SelectedIndex = 1;
                // 10 and 16 are searched on Bari alone. On Cagliari, 16 comes out in draw 2 and
                // must not appear in the results.
                Trova<UCLottoCircle>(form, "ucLottoCircle10").Selected = true;
                Trova<UCLottoCircle>(form, "ucLottoCircle16").Selected = true;
                Trova<UCLottoBox>(form, "ucLottoBoxCagliari").Selected = false;

                Trova<Button>(form, "buttonCerca").PerformClick();

                string[] righe = Trova<TextBox>(form, "textBoxRisultati").Lines;
                Assert.Equal(4, righe.Length);
                Assert.Contains(righe, r => r.Contains("Bari") && r.Contains("10 16") && r.Contains("Ambo") && r.Contains("I II") && r.EndsWith("colpo 1"));
                Assert.DoesNotContain(righe, r => r.Contains("Cagliari"));
                Assert.Equal("Uscite trovate: 3", righe.Last());
            }
        }

        [Fact]
        public void PaginaRicerca_DopoLaCancellazioneDellUltimaEstrazione_IlTabulatoArrivaAllUltimaRimasta()
        {
            using (FormMain form = ApriFormMain())
            {
                // As buttonDelete_Click does, without its confirmation question.
                Statiche.archivio.Rimuovi(3);
                // Saving and reloading makes the in-memory archive match the file without draw 3
                // before the search tab is opened.
                Statiche.archivio.SalvaArchivioNuovo(null);
                Statiche.archivio.Carica(null);

                // Opening the tab after the deletion makes the "to" picker end at draw 2, now the
                // last one left.
                Trova<TabControl>(form, "tabControlMain").SelectedIndex = 1;

                UCEstrazione dalla = Trova<UCEstrazione>(form, "ucEstrazioneDalla");
                UCEstrazione alla = Trova<UCEstrazione>(form, "ucEstrazioneAlla");
                Assert.Equal(2, alla.IndiceEstrazione);
                Assert.Equal(new DateTime(2026, 1, 6), alla.DataEstrazione);
                // The table has a header line and then the draws, newest first. RemoveEmptyEntries
                // drops the empty piece after a trailing newline, so the count is exactly three.
                string[] righe = Statiche.archivio.GetTXTTabulato(dalla.IndiceEstrazione, alla.IndiceEstrazione)
                    .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(3, righe.Length);
                Assert.StartsWith("Data", righe[0]);
                Assert.StartsWith(new DateTime(2026, 1, 6).ToShortDateString(), righe[1]);
                Assert.StartsWith(new DateTime(2026, 1, 3).ToShortDateString(), righe[2]);
            }
        }
    }
}
