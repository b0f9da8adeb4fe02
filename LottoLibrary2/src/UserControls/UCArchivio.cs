/*
 * Shows one draw from an archive in a grid of text boxes and lets the user edit, save or delete
 * it. Cells are found by their name, "textBoxEstrattoR" plus a 1-based wheel number, an underscore
 * and a 1-based position. Inizializza must run before any handler, because every path reads
 * _archivio. The _updating flag stops the index selector's ValueChanged from reloading while the
 * code sets the index itself. Save and delete both write the archive, reload it and rebuild the
 * form, which then shows the last draw in read mode.
 */
using System;
using System.Windows.Forms;

namespace LottoLibrary2.UserControls
{
    public partial class UCArchivio : UserControl
    {
        /// <summary>
        /// Tracks the chosen index, but MostraEstrazione reads the up-down value instead.
        /// </summary>
        int _showingIndex = 0;
        bool _updating = false;
        ArchivioEstrazioni _archivio;

        public UCArchivio()
        {
            InitializeComponent();
        }

        public void Inizializza(ArchivioEstrazioni archivio)
        {
            // Set before PreparaForm changes Maximum and Value, so those changes do not trigger
            // AggiornaEstrazione.
            _updating = true;
            _archivio = archivio;
            PreparaForm();
        }

        void PreparaForm()
        {
            // Jumps to the newest draw: with 120 draws the range becomes 1..120 and the value 120.
            _showingIndex = _archivio.NumeroEstrazioni;
            numericUpDownIndiceEstrazione.Minimum = 1;
            numericUpDownIndiceEstrazione.Maximum = _archivio.NumeroEstrazioni;
            numericUpDownIndiceEstrazione.Value = _archivio.NumeroEstrazioni;
            MostraEstrazione();
            _updating = false;
            GoRead();
        }

        public void MostraEstrazione()
        {
            // A null result leaves the date unchanged and the grid blank.
            Estrazione estrazione = _archivio.OttieniEstrazione((int)numericUpDownIndiceEstrazione.Value);
            if (estrazione != null)
                dateTimePickerEstrazione.Value = estrazione.Data;

            // Clears every cell first, so numbers from the previous draw do not stay in wheels
            // this draw lacks.
            for (int nR = 1; nR <= Consts.MAX_RUOTE; nR++)
            {
                for (int nV = 1; nV <= Consts.MAX_NUMERI_RUOTA; nV++)
                {
                    Control[] res = this.Controls.Find("textBoxEstrattoR" + nR.ToString() + "_" + nV.ToString(), true);
                    if (res.Length > 0)
                    {
                        (res[0] as TextBox).Text = "";
                    }
                }
            }
            if (estrazione != null)
            {
                foreach (EstrazioneRuota ruota in estrazione.EstrazioniRuota)
                {
                    for (int nV = 1; nV <= Consts.MAX_NUMERI_RUOTA; nV++)
                    {
                        // TipoRuota counts from 0, so wheel 0 fills the row-1 boxes; position nV
                        // reads Valori[nV - 1].
                        Control[] res = this.Controls.Find("textBoxEstrattoR" + ((int)ruota.TipoRuota + 1).ToString() + "_" + nV.ToString(), true);
                        if (res.Length > 0)
                        {
                            (res[0] as TextBox).Text = ruota.Numeri.Valori[nV - 1].ToString();
                        }
                    }
                }
                // When the draw is null, the previous monthly index stays shown.
                labelIndiceMensile.Text = estrazione.IndiceMensile.ToString();
            }
        }


        private void numericUpDownIndiceEstrazione_ValueChanged(object sender, EventArgs e)
        {
            if (!_updating)
                AggiornaEstrazione();
        }

        void AggiornaEstrazione()
        {
            _updating = true;
            _showingIndex = (int)numericUpDownIndiceEstrazione.Value;
            MostraEstrazione();
            _updating = false;
        }


        /// <summary>
        /// Setting the up-down value here fires its handler, which reloads the grid. An index of 0
        /// or less leaves the current selection as it is.
        /// </summary>
        private void dateTimePickerEstrazione_ValueChanged(object sender, EventArgs e)
        {
            int index = _archivio.OttieniIndiceEstrazione(dateTimePickerEstrazione.Value);
            if (index > 0)
            {
                _showingIndex = index;
                numericUpDownIndiceEstrazione.Value = index;
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            GoEdit();
        }

        /// <summary>
        /// Locks the index selector while the grid is editable, so the shown draw cannot change
        /// through it mid-edit.
        /// </summary>
        void GoEdit()
        {
            panelDati.Enabled = true;
            numericUpDownIndiceEstrazione.Enabled = false;
            buttonSave.Enabled = true;
            buttonAbort.Enabled = true;
            buttonEdit.Enabled = false;
            buttonDelete.Enabled = false;
            labelModalita.Text = "Modifica";
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confermi la cancellazione dell'estrazione?", "Conferma",
   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removes the draw at the selected index, then writes and reloads the archive
                // before the form is rebuilt.
                _archivio.Rimuovi((int)numericUpDownIndiceEstrazione.Value);
                _archivio.SalvaArchivioNuovo(null);
                _archivio.Carica(null);
                PreparaForm();
                MostraEstrazione();
                MessageBox.Show("Archivio aggiornato");
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Builds a fresh draw from the grid and passes it to Aggiungi; nothing is written if
            // FormToEstrazione refuses it.
            Estrazione estrazione = new Estrazione();
            if (FormToEstrazione(estrazione))
            {
                _archivio.Aggiungi(estrazione);
                _archivio.SalvaArchivioNuovo(null);
                _archivio.Carica(null);
                PreparaForm();
                MostraEstrazione();
                MessageBox.Show("Archivio aggiornato");
                GoRead();
            }
        }

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // Reloads the selected draw, discarding any typed changes.
            MostraEstrazione();
            GoRead();
        }

        void GoRead()
        {
            panelDati.Enabled = false;
            numericUpDownIndiceEstrazione.Enabled = true;
            buttonSave.Enabled = false;
            buttonAbort.Enabled = false;
            buttonEdit.Enabled = true;
            buttonDelete.Enabled = true;
            labelModalita.Text = "Visualizzazione";
        }


        bool FormToEstrazione(Estrazione estrazione)
        {
            estrazione.Data = dateTimePickerEstrazione.Value;
            // nR counts from 0 here, matching the EstrazioneRuota argument, while the box names
            // use nR + 1.
            for (int nR = 0; nR < Consts.MAX_RUOTE; nR++)
            {
                EstrazioneRuota er = new EstrazioneRuota(nR);
                for (int nV = 1; nV <= Consts.MAX_NUMERI_RUOTA; nV++)
                {
                    Control[] res = this.Controls.Find("textBoxEstrattoR" + (nR + 1).ToString() + "_" + nV.ToString(), true);
                    int numero = 0;
                    try
                    {
                        // Empty text throws here and stores 0, so each wheel always gets
                        // MAX_NUMERI_RUOTA values; other text that is no number refuses the draw.
                        numero = Convert.ToInt16((res[0] as TextBox).Text);
                        er.Numeri.Valori.Add(numero);

                    }
                    catch
                    {
                        // Text made only of spaces also counts as empty.
                        if ((res[0] as TextBox).Text.Trim() != "")
                            return false;
                        er.Numeri.Valori.Add(0);
                    }

                }
                // Only a wheel left wholly empty may hold zeros.
                if (er.Numeri.Valori.Contains(0) && er.Numeri.Valori.Exists(n => n != 0))
                    return false;
                estrazione.AggiungiEstrazione(er);
            }

            // Reached only after every one of the MAX_RUOTE wheels passed both checks.
            return true;
        }
    }
}
