/*
 * Draws a square toggle box that shows a centred text and switches between two colour schemes when
 * clicked. A click flips the selected state, raises SelectedChanged and repaints at once. OnPaint
 * reads only the selected flag and the text, so the Selected and Testo setters change state and
 * then force a repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LottoLibrary2.UserControls
{
    /// <summary>
    /// Controllo utente (UCLottoBox) usato per rappresentare un quadratino selezionabile con un testo
    /// </summary>
    [Serializable()]
    public partial class UCLottoBox : UserControl
    {
        /// <summary>
        /// Picks the colour scheme in OnPaint; it is changed by a click or through Selected.
        /// </summary>
        private bool _selected = false;
        private string _text = "";

        [Browsable(true), Category("Action"), Description("Invoked when selected changed")]
        public event EventHandler SelectedChanged;

        public UCLottoBox()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // This brush is used only to build the outline pen, so the border stays OrangeRed in
            // both states.
            SolidBrush brushText = new SolidBrush(Color.OrangeRed);
            SolidBrush brushBack = new SolidBrush(Color.White);
            SolidBrush brushBackOppositeText = new SolidBrush(Color.OrangeRed);
            int WidthScreen = this.ClientSize.Width;
            int HeightScreen = this.ClientSize.Height;
            Pen pen = new Pen(brushText);
            SizeF sizeF = g.MeasureString(this._text, this.Font);
            // Centres the text: with a 36 by 36 client area and text measured at 14 by 13, it is
            // drawn at (11, 11.5).
            float newFontX = (WidthScreen - sizeF.Width) / 2;
            float newFontY = (HeightScreen - sizeF.Height) / 2;

            // Selected boxes get an OrangeRed fill with white text, and unselected boxes the
            // reverse.
            if (_selected)
            {
                brushBack.Color = Color.OrangeRed;
                brushBackOppositeText.Color = Color.White;

                // Width and height minus 1 keep the right and bottom edges of the outline inside
                // the client area.
                g.FillRectangle(brushBack, 0, 0, WidthScreen - 1, HeightScreen - 1);
                g.DrawRectangle(pen, 0, 0, WidthScreen - 1, HeightScreen - 1);
                g.DrawString(this.Testo, this.Font, brushBackOppositeText, newFontX, newFontY);
            }
            else
            {
                brushBack.Color = Color.White;
                brushBackOppositeText.Color = Color.OrangeRed;
                g.FillRectangle(brushBack, 0, 0, WidthScreen - 1, HeightScreen - 1);
                g.DrawRectangle(pen, 0, 0, WidthScreen - 1, HeightScreen - 1);
                g.DrawString(this.Testo, this.Font, brushBackOppositeText, newFontX, newFontY);
            }
            brushText.Dispose();
            brushBack.Dispose();
            brushBackOppositeText.Dispose();
            pen.Dispose();

            base.OnPaint(e);
        }

        private void UCLottoBox_Click(object sender, EventArgs e)
        {
            // The state is flipped before the event is raised, so handlers that read Selected
            // already see the new value.
            _selected = !_selected;
            // The Click event's sender and arguments are passed on unchanged.
            if (this.SelectedChanged != null)
                this.SelectedChanged(sender, e);
            this.Refresh();
        }

        [Browsable(true)]
        public bool Selected
        {
            get { return _selected; }
            set
            {
                // Setting the value here raises no SelectedChanged, unlike a click.
                this._selected = value;
                this.Refresh();
            }
        }

        [Browsable(true)]
        public string Testo
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                this.Refresh();
            }
        }
    }
}
