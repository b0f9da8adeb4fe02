namespace LottoLibrary2.UserControls
{
    partial class UCLottoCircle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCLottoCircle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCLottoCircle";
            this.Size = new System.Drawing.Size(61, 58);
            this.Click += new System.EventHandler(this.UCLottoCircle_Click);
            this.ResumeLayout(false);
        }
    }
}
