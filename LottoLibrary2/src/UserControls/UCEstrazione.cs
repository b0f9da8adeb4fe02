using System;
using System.Drawing;
using System.Windows.Forms;

namespace LottoLibrary2.UserControls
{
    /// <summary>
    /// Controllo utente (UCEstrazione) che mostra la data dell'estrazione corrente e permette di
    /// aprire un dialog per selezionarne un'altra.
    /// </summary>
    public partial class UCEstrazione : UserControl
    {
        /// <summary>
        /// _archivio stays null until Inizializza runs, and DataEstrazione and AggiornaEtichetta
        /// dereference it, so Inizializza must be called first.
        /// </summary>
        private ArchivioEstrazioni _archivio = null;
        private int _showingIndex = 0; // indice dell'estrazione correntemente visualizzata
        private string _titolo = "";

        public UCEstrazione()
        {
            InitializeComponent();
            // Width ends 5 pixels past the button's right edge; with the designer layout (button
            // at 69, width 24) that gives 98.
            this.Width = this.buttonSelezionaEstrazione.Left + this.buttonSelezionaEstrazione.Width + 5;
        }

        /// <summary>
        /// Inizializza il controllo con l'archivio e l'indice iniziale da mostrare.
        /// </summary>
        /// <param name="archivio">Archivio delle estrazioni</param>
        /// <param name="estrazioneSelezionata">Indice iniziale</param>
        /// <param name="titolo">Etichetta del dialog selezione</param>
        public void Inizializza(ArchivioEstrazioni archivio, int estrazioneSelezionata, string titolo)
        {
            _archivio = archivio;
            _showingIndex = estrazioneSelezionata;
            _titolo = titolo;
            AggiornaEtichetta();
        }

        private void buttonSelezionaEstrazione_Click(object sender, EventArgs e)
        {
            ApriForm();
        }

        private void ApriForm()
        {
            // Posiziona il dialog vicino al controllo
            Point punto = this.Parent.PointToScreen(this.Location);

            // punto is the control's top-left corner in screen coordinates, because Location is
            // relative to the parent's client area.
            FormGetEstrazione fge = new FormGetEstrazione();
            fge.Inizializza(_archivio, _showingIndex, punto.X, punto.Y, _titolo);
            // The index and label change only when the dialog returns OK; cancelling keeps the
            // previous draw.
            if (fge.ShowDialog() == DialogResult.OK)
            {
                _showingIndex = fge.SelectedIndex;
                AggiornaEtichetta();
            }
            fge.Dispose();
        }

        /// <summary>
        /// Restituisce la data dell'estrazione attualmente visualizzata.
        /// </summary>
        public DateTime DataEstrazione
        {
            get
            {
                Estrazione est = _archivio.OttieniEstrazione(_showingIndex);
                if (est != null)
                    return est.Data;
                // When no draw exists at the index, DateTime.MinValue is returned instead of a
                // date.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Restituisce l'indice dell'estrazione correntemente selezionata.
        /// </summary>
        public int IndiceEstrazione
        {
            get { return _showingIndex; }
        }

        private void AggiornaEtichetta()
        {
            Estrazione est = _archivio.OttieniEstrazione(_showingIndex);
            // With no draw at the index, the label keeps its previous text, initially the designer
            // placeholder.
            if (est != null)
                this.labelData.Text = est.Data.ToShortDateString();
        }
    }
}
