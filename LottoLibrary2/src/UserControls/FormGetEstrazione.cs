/*
 * A small dialog for picking a draw from an ArchivioEstrazioni, by number or by date. Each control
 * updates the other, and the caller reads SelectedIndex after OK. Inizializza must be called
 * before the dialog is shown, because every handler uses the stored archive.
 */
using System;
using System.Windows.Forms;

namespace LottoLibrary2.UserControls
{
    public partial class FormGetEstrazione : Form
    {
        public FormGetEstrazione()
        {
            InitializeComponent();
        }

        private void numericUpDownIndiceEstrazione_ValueChanged(object sender, EventArgs e)
        {
            if (!_updating)
                AggiornaEstrazione();
        }

        public void Inizializza(ArchivioEstrazioni archivio, int estrazioneSelezionata, int left, int top, string titolo)
        {
            _left = left;
            _top = top;
            _archivio = archivio;
            this.Text = titolo;
            numericUpDownIndiceEstrazione.Minimum = 1;
            // Minimum and Maximum are set before Value because NumericUpDown rejects a Value
            // outside its range, for example 40 when Maximum is still 100's default but the
            // archive has 500 draws.
            numericUpDownIndiceEstrazione.Maximum = archivio.NumeroEstrazioni;
            numericUpDownIndiceEstrazione.Value = estrazioneSelezionata;
            _showingIndex = estrazioneSelezionata;
            AggiornaEstrazione();
        }

        ArchivioEstrazioni _archivio;
        int _left;
        int _top;

        void AggiornaEstrazione()
        {
            // Setting the date fires the date handler, which writes the number back; the flag
            // keeps the number handler from calling this method again.
            _updating = true;
            _showingIndex = (int)numericUpDownIndiceEstrazione.Value;
            Estrazione e = _archivio.OttieniEstrazione(_showingIndex);
            dateTimePickerEstrazione.Value = e.Data;
            _updating = false;
        }

        int _showingIndex = 0;
        bool _updating = false;
        public int SelectedIndex { get { return _showingIndex; } }

        private void dateTimePickerEstrazione_ValueChanged(object sender, EventArgs e)
        {
            int myIndice = _archivio.OttieniIndiceEstrazione(dateTimePickerEstrazione.Value);
            // Only a date that matches a draw (index above zero) moves the number; any other date
            // leaves the selection unchanged.
            if (myIndice > 0)
            {
                _showingIndex = myIndice;
                this.numericUpDownIndiceEstrazione.Value = myIndice;
            }
        }

        private void FormGetEstrazione_Shown(object sender, EventArgs e)
        {
            // Applies the coordinates saved by Inizializza once the form is visible.
            this.Left = _left;
            this.Top = _top;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
