/*
 * Tests the lottery user controls and the draw picker form along the paths a user takes. Clicca
 * calls the protected Control.OnClick through reflection, so the control's own click handling
 * runs. The first test reads Selected and subscribes to SelectedChanged through reflection, so one
 * loop body covers both control types. The second test loads an archive of three draws and checks
 * that UCEstrazione and FormGetEstrazione show the draw chosen by number, and that the form keeps
 * its number box and date picker in step.
 */
using LottoLibrary2;
using LottoLibrary2.UserControls;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RenvaTra.Tests
{
    public class ControlliTests
    {
        // A click as the user makes it: Control.OnClick raises the Click event the control handles.
        static void Clicca(Control controllo)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controllo, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void LottoBoxELottoCircle_IlClickInverteSelectedESegnalaIlCambio()
        {
            // Both factories can share this body because reflection looks up Selected and
            // SelectedChanged on the runtime type, so both types only need members with these
            // names.
            foreach (Func<Control> crea in new Func<Control>[] { () => new UCLottoBox(), () => new UCLottoCircle() })
            {
                using (Control controllo = crea())
                {
                    PropertyInfo selected = controllo.GetType().GetProperty("Selected");
                    // This stays null until the event fires, so the Assert.True below also fails
                    // if SelectedChanged is never raised. Reading Selected inside the handler
                    // shows that the property has already flipped when the event arrives.
                    bool? vistoNellEvento = null;
                    controllo.GetType().GetEvent("SelectedChanged").AddEventHandler(controllo,
                        new EventHandler((s, e) => vistoNellEvento = (bool)selected.GetValue(controllo)));

                    Clicca(controllo);
                    Assert.True((bool)selected.GetValue(controllo));
                    Assert.True(vistoNellEvento);

                    // A second click must flip Selected back, which shows the click toggles the
                    // value rather than only setting it.
                    Clicca(controllo);
                    Assert.False((bool)selected.GetValue(controllo));
                    Assert.False(vistoNellEvento);
                }
            }
        }

        [Fact]
        public void EstrazioneEFormGetEstrazione_ScelgonoPerNumeroOPerData()
        {
            ArchivioEstrazioni archivio = ArchivioDiProva.Carica(
                "2026/01/03 BA 1 2 3 4 5", "2026/01/06 BA 6 7 8 9 10", "2026/01/08 BA 11 12 13 14 15");
            using (UCEstrazione estrazione = new UCEstrazione())
            {
                // Index 2 is the second of the three draws. The label shows its date through
                // ToShortDateString, so the expected text follows the current culture.
                estrazione.Inizializza(archivio, 2, "Dalla");
                Assert.Equal(2, estrazione.IndiceEstrazione);
                Assert.Equal(new DateTime(2026, 1, 6), estrazione.DataEstrazione);
                Assert.Equal(new DateTime(2026, 1, 6).ToShortDateString(), estrazione.Controls.Find("labelData", true).Single().Text);
            }

            using (FormGetEstrazione form = new FormGetEstrazione())
            {
                form.Inizializza(archivio, 2, 0, 0, "Dalla");
                DateTimePicker data = (DateTimePicker)form.Controls.Find("dateTimePickerEstrazione", true).Single();
                Assert.Equal("Dalla", form.Text);
                Assert.Equal(2, form.SelectedIndex);
                Assert.Equal(new DateTime(2026, 1, 6), data.Value.Date);

                ((NumericUpDown)form.Controls.Find("numericUpDownIndiceEstrazione", true).Single()).Value = 3;
                // Setting the number box to 3 has moved the picker to the third draw.
                Assert.Equal(3, form.SelectedIndex);
                Assert.Equal(new DateTime(2026, 1, 8), data.Value.Date);

                // A date between the first and second draws selects index 2. A date after the last
                // draw leaves the index at 2, the value it already held.
                data.Value = new DateTime(2026, 1, 4);
                Assert.Equal(2, form.SelectedIndex);
                data.Value = new DateTime(2026, 1, 9);
                Assert.Equal(2, form.SelectedIndex);
            }
        }
    }
}
