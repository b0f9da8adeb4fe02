/*
 * Lets the user pick numbers, wheels and a draw range on the search page. It lists every output
 * found, one fixed-width line each, or saves the text table of the range to a file. The
 * constructor fills the two panels, and Load binds the archive page and both range selectors to
 * the shared archive. Switching back to the search page clamps the range to the current archive
 * size. Search and save both read the selectors' IndiceEstrazione, and the search runs on the
 * shared Statiche.lottoEngine.
 */
using LottoLibrary2;
using LottoLibrary2.UserControls;
using MSUtilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RenvaTra
{
    /// <summary>
    /// Main window: the archive page and the search page, both working on Statiche.archivio,
    /// which PrepareApp loads before the form is created.
    /// </summary>
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
            // The 90 numbers and one box per visible wheel are built here rather than in the
            // designer; every wheel starts selected.
            for (int numero = 1; numero <= Consts.MAX_NUMERI; numero++)
            {
                // buttonCerca_Click casts every control in this panel to UCLottoCircle, so the
                // panel must hold only circles.
                UCLottoCircle cerchio = new UCLottoCircle();
                cerchio.Name = "ucLottoCircle" + numero.ToString();
                cerchio.Numero = numero;
                cerchio.Size = new System.Drawing.Size(30, 30);
                flowLayoutPanelNumeri.Controls.Add(cerchio);
            }
            foreach (TipoRuota ruota in Utility.PrendiRuoteVisibili())
            {
                UCLottoBox box = new UCLottoBox();
                box.Name = "ucLottoBox" + ruota.ToString();
                // The Tag carries the wheel itself, which the search casts back to TipoRuota; the
                // text is the short description, such as "BA" for Bari.
                box.Tag = ruota;
                box.Testo = ruota.GetShortDescription();
                box.Selected = true;
                flowLayoutPanelRuote.Controls.Add(box);
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            ucArchivio.Inizializza(Statiche.archivio);
            // The range starts as the whole archive, from draw 1 to draw NumeroEstrazioni.
            ucEstrazioneDalla.Inizializza(Statiche.archivio, 1, "Dalla");
            ucEstrazioneAlla.Inizializza(Statiche.archivio, Statiche.archivio.NumeroEstrazioni, "Alla");
        }

        // The archive page may have added or removed draws: both ends of the range are set again
        // on the archive as it is now, so neither points past the last draw.
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlMain.SelectedTab != tabPageRicerca)
                return;
            // For example, if Alla was at draw 120 and the archive now holds 118 draws, Math.Min
            // sets it to 118; a value within range is kept.
            ucEstrazioneDalla.Inizializza(Statiche.archivio, Math.Min(ucEstrazioneDalla.IndiceEstrazione, Statiche.archivio.NumeroEstrazioni), "Dalla");
            ucEstrazioneAlla.Inizializza(Statiche.archivio, Math.Min(ucEstrazioneAlla.IndiceEstrazione, Statiche.archivio.NumeroEstrazioni), "Alla");
        }

        private void buttonCerca_Click(object sender, EventArgs e)
        {
            Numeri numeri = new Numeri();
            foreach (UCLottoCircle cerchio in flowLayoutPanelNumeri.Controls)
                if (cerchio.Selected)
                    numeri.AggiungiNumero(cerchio.Numero);
            // With nothing selected the search would have no numbers, so it stops here with a
            // message.
            if (numeri.Valori.Count == 0)
            {
                MessageBox.Show("Selezionare almeno un numero");
                return;
            }

            OggettoRicercaArchivio ricerca = new OggettoRicercaArchivio();
            ricerca.indiceEstrazioneIniziale = ucEstrazioneDalla.IndiceEstrazione;
            ricerca.indiceEstrazioneFinale = ucEstrazioneAlla.IndiceEstrazione;
            // The reference draw is the start of the chosen range, as in the example program.
            ricerca.indiceEstrazioneRiferimento = ucEstrazioneDalla.IndiceEstrazione;
            ricerca.numeriDaCercare = numeri;
            ricerca.combinazioniDaCercare = Utility.PrendiPossibiliCombinazioni(numeri);
            // Only ticked wheels are added, and the cast relies on the Tag set in the constructor,
            // so this panel must hold only UCLottoBox controls.
            foreach (UCLottoBox box in flowLayoutPanelRuote.Controls)
                if (box.Selected)
                    ricerca.ruoteRicerca.Add((TipoRuota)box.Tag);
            // Null lists switch the month, monthly-index, weekday and position filters off.
            ricerca.mesiConsentiti = null;
            ricerca.indiceMensiliConsentiti = null;
            ricerca.giorniConsentiti = null;
            ricerca.posizioniRicerca = null;

            AnalisiSortite analisi = Statiche.lottoEngine.VerificaUscite(ricerca);
            List<string> righe = new List<string>();
            // Columns are padded to fixed widths and the text box uses a monospaced font, so the
            // rows line up.
            foreach (KeyValuePair<int, List<Sortita>> pair in analisi.Sortite)
                foreach (Sortita sortita in pair.Value)
                    righe.Add(sortita.Estrazione.Data.ToShortDateString() + "  " + sortita.EstrazioneRuota.Descrizione.PadRight(10)
                        + string.Join(" ", sortita.sortiti.Valori).PadRight(16) + sortita.TipoCombinazione.GetDescription().PadRight(10)
                        + sortita.NumeriInPosizioni.PosizioniDescr.PadRight(16) + "colpo " + sortita.Colpi.ToString());
            // The count is taken before the footer is added, so it equals the number of outputs
            // listed.
            righe.Add(righe.Count > 0 ? "Uscite trovate: " + righe.Count.ToString() : "Nessuna uscita trovata");
            textBoxRisultati.Lines = righe.ToArray();
        }

        private void buttonSalvaTabulato_Click(object sender, EventArgs e)
        {
            // The dialog is shared through Statiche, so the filter is set again before each use.
            Statiche.saveFileDialogPDFTXT.Filter = "File di testo (*.txt)|*.txt";
            if (Statiche.saveFileDialogPDFTXT.ShowDialog() == DialogResult.OK)
                File.WriteAllText(Statiche.saveFileDialogPDFTXT.FileName, Statiche.archivio.GetTXTTabulato(ucEstrazioneDalla.IndiceEstrazione, ucEstrazioneAlla.IndiceEstrazione));
        }
    }
}
