/*
 * Draws a round toggle button with a number in its centre, using the same painting and click logic
 * as the square box but with ellipses. A click flips the selected state, raises SelectedChanged
 * and repaints. OnPaint builds its text from Numero and colours it by the selected flag, so the
 * two properties alone decide what appears.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LottoLibrary2.UserControls
{
    /// <summary>
    /// Controllo utente (UCLottoCircle) usato per rappresentare un numero come cerchio
    /// </summary>
    [Serializable()]
    public partial class UCLottoCircle : UserControl
    {
        /// <summary>
        /// The value is drawn as its ToString() text, so 7 shows as "7" and negative values keep
        /// their minus sign.
        /// </summary>
        private int _numero = 1;

        [Browsable(true)]
        public int Numero
        {
            get { return _numero; }
            // Unlike Selected, this setter does not call Refresh, so the new number appears only
            // on the next repaint.
            set { _numero = value; }
        }

        private bool _selected = false;

        [Browsable(true), Category("Action"), Description("Invoked when selected changed")]
        public event EventHandler SelectedChanged;

        public UCLottoCircle()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {

            Graphics g = e.Graphics;
            SolidBrush brushText = new SolidBrush(Color.OrangeRed);
            SolidBrush brushBack = new SolidBrush(Color.White);
            SolidBrush brushBackOppositeText = new SolidBrush(Color.OrangeRed);
            int WidthScreen = this.ClientSize.Width;
            int HeightScreen = this.ClientSize.Height;
            Pen pen = new Pen(brushText);
            SizeF sizeF = g.MeasureString(this.Numero.ToString(), this.Font);
            // With the default 61 by 58 client area and text measured at 14 by 13, the number
            // starts at (23.5, 22.5).
            float newFontX = (WidthScreen - sizeF.Width) / 2;
            float newFontY = (HeightScreen - sizeF.Height) / 2;

            if (_selected)
            {
                brushBack.Color = Color.OrangeRed;
                brushBackOppositeText.Color = Color.White;

                // The ellipse fills the bounding box minus 1 pixel, so the outline drawn next
                // stays inside the control.
                g.FillEllipse(brushBack, 0, 0, WidthScreen - 1, HeightScreen - 1);
                g.DrawEllipse(pen, 0, 0, WidthScreen - 1, HeightScreen - 1);
                g.DrawString(this.Numero.ToString(), this.Font, brushBackOppositeText, newFontX, newFontY);
            }
            else
            {
                brushBack.Color = Color.White;
                brushBackOppositeText.Color = Color.OrangeRed;
                g.FillEllipse(brushBack, 0, 0, WidthScreen - 1, HeightScreen - 1);
                g.DrawEllipse(pen, 0, 0, WidthScreen - 1, HeightScreen - 1);
                g.DrawString(this.Numero.ToString(), this.Font, brushBackOppositeText, newFontX, newFontY);
            }
            brushText.Dispose();
            brushBack.Dispose();
            brushBackOppositeText.Dispose();
            pen.Dispose();

            base.OnPaint(e);
        }

        private void UCLottoCircle_Click(object sender, EventArgs e)
        {
            // Handlers of SelectedChanged see the new state, because it is flipped before the
            // event fires.
            _selected = !_selected;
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
                // This setter repaints but raises no SelectedChanged.
                this._selected = value;
                this.Refresh();
            }
        }
    }
}
