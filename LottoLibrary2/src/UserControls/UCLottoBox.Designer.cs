namespace LottoLibrary2.UserControls
{
    partial class UCLottoBox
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
            // UCLottoBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCLottoBox";
            this.Size = new System.Drawing.Size(36, 36);
            this.Click += new System.EventHandler(this.UCLottoBox_Click);
            this.ResumeLayout(false);
        }
    }
}
