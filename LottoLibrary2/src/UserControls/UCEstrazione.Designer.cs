namespace LottoLibrary2.UserControls
{
    partial class UCEstrazione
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCEstrazione));
            this.labelData = new System.Windows.Forms.Label();
            this.buttonSelezionaEstrazione = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Location = new System.Drawing.Point(1, 7);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(65, 13);
            this.labelData.TabIndex = 0;
            this.labelData.Text = "dd/mm/yyyy";
            // 
            // buttonSelezionaEstrazione
            // 
            this.buttonSelezionaEstrazione.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelezionaEstrazione.Image")));
            this.buttonSelezionaEstrazione.Location = new System.Drawing.Point(69, 2);
            this.buttonSelezionaEstrazione.Name = "buttonSelezionaEstrazione";
            this.buttonSelezionaEstrazione.Size = new System.Drawing.Size(24, 24);
            this.buttonSelezionaEstrazione.TabIndex = 1;
            this.buttonSelezionaEstrazione.UseVisualStyleBackColor = true;
            this.buttonSelezionaEstrazione.Click += new System.EventHandler(this.buttonSelezionaEstrazione_Click);
            // 
            // UCEstrazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSelezionaEstrazione);
            this.Controls.Add(this.labelData);
            this.Name = "UCEstrazione";
            this.Size = new System.Drawing.Size(99, 27);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.Button buttonSelezionaEstrazione;
    }
}
