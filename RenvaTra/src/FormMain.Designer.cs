namespace RenvaTra
{
    partial class FormMain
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
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageArchivio = new System.Windows.Forms.TabPage();
            this.ucArchivio = new LottoLibrary2.UserControls.UCArchivio();
            this.tabPageRicerca = new System.Windows.Forms.TabPage();
            this.labelNumeri = new System.Windows.Forms.Label();
            this.flowLayoutPanelNumeri = new System.Windows.Forms.FlowLayoutPanel();
            this.labelRuote = new System.Windows.Forms.Label();
            this.flowLayoutPanelRuote = new System.Windows.Forms.FlowLayoutPanel();
            this.labelDalla = new System.Windows.Forms.Label();
            this.ucEstrazioneDalla = new LottoLibrary2.UserControls.UCEstrazione();
            this.labelAlla = new System.Windows.Forms.Label();
            this.ucEstrazioneAlla = new LottoLibrary2.UserControls.UCEstrazione();
            this.buttonCerca = new System.Windows.Forms.Button();
            this.buttonSalvaTabulato = new System.Windows.Forms.Button();
            this.textBoxRisultati = new System.Windows.Forms.TextBox();
            this.tabControlMain.SuspendLayout();
            this.tabPageArchivio.SuspendLayout();
            this.tabPageRicerca.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageArchivio);
            this.tabControlMain.Controls.Add(this.tabPageRicerca);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(584, 561);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPageArchivio
            // 
            this.tabPageArchivio.Controls.Add(this.ucArchivio);
            this.tabPageArchivio.Location = new System.Drawing.Point(4, 22);
            this.tabPageArchivio.Name = "tabPageArchivio";
            this.tabPageArchivio.Size = new System.Drawing.Size(576, 535);
            this.tabPageArchivio.TabIndex = 0;
            this.tabPageArchivio.Text = "Archivio";
            this.tabPageArchivio.UseVisualStyleBackColor = true;
            // 
            // ucArchivio
            // 
            this.ucArchivio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivio.Location = new System.Drawing.Point(0, 0);
            this.ucArchivio.Name = "ucArchivio";
            this.ucArchivio.Size = new System.Drawing.Size(576, 535);
            this.ucArchivio.TabIndex = 0;
            // 
            // tabPageRicerca
            // 
            this.tabPageRicerca.Controls.Add(this.labelNumeri);
            this.tabPageRicerca.Controls.Add(this.flowLayoutPanelNumeri);
            this.tabPageRicerca.Controls.Add(this.labelRuote);
            this.tabPageRicerca.Controls.Add(this.flowLayoutPanelRuote);
            this.tabPageRicerca.Controls.Add(this.labelDalla);
            this.tabPageRicerca.Controls.Add(this.ucEstrazioneDalla);
            this.tabPageRicerca.Controls.Add(this.labelAlla);
            this.tabPageRicerca.Controls.Add(this.ucEstrazioneAlla);
            this.tabPageRicerca.Controls.Add(this.buttonCerca);
            this.tabPageRicerca.Controls.Add(this.buttonSalvaTabulato);
            this.tabPageRicerca.Controls.Add(this.textBoxRisultati);
            this.tabPageRicerca.Location = new System.Drawing.Point(4, 22);
            this.tabPageRicerca.Name = "tabPageRicerca";
            this.tabPageRicerca.Size = new System.Drawing.Size(576, 535);
            this.tabPageRicerca.TabIndex = 1;
            this.tabPageRicerca.Text = "Ricerca";
            this.tabPageRicerca.UseVisualStyleBackColor = true;
            // 
            // labelNumeri
            // 
            this.labelNumeri.AutoSize = true;
            this.labelNumeri.Location = new System.Drawing.Point(8, 8);
            this.labelNumeri.Name = "labelNumeri";
            this.labelNumeri.Size = new System.Drawing.Size(41, 13);
            this.labelNumeri.TabIndex = 0;
            this.labelNumeri.Text = "Numeri";
            // 
            // flowLayoutPanelNumeri
            // 
            this.flowLayoutPanelNumeri.Location = new System.Drawing.Point(8, 24);
            this.flowLayoutPanelNumeri.Name = "flowLayoutPanelNumeri";
            this.flowLayoutPanelNumeri.Size = new System.Drawing.Size(560, 220);
            this.flowLayoutPanelNumeri.TabIndex = 1;
            // 
            // labelRuote
            // 
            this.labelRuote.AutoSize = true;
            this.labelRuote.Location = new System.Drawing.Point(8, 250);
            this.labelRuote.Name = "labelRuote";
            this.labelRuote.Size = new System.Drawing.Size(36, 13);
            this.labelRuote.TabIndex = 2;
            this.labelRuote.Text = "Ruote";
            // 
            // flowLayoutPanelRuote
            // 
            this.flowLayoutPanelRuote.Location = new System.Drawing.Point(8, 266);
            this.flowLayoutPanelRuote.Name = "flowLayoutPanelRuote";
            this.flowLayoutPanelRuote.Size = new System.Drawing.Size(560, 44);
            this.flowLayoutPanelRuote.TabIndex = 3;
            // 
            // labelDalla
            // 
            this.labelDalla.AutoSize = true;
            this.labelDalla.Location = new System.Drawing.Point(8, 324);
            this.labelDalla.Name = "labelDalla";
            this.labelDalla.Size = new System.Drawing.Size(32, 13);
            this.labelDalla.TabIndex = 4;
            this.labelDalla.Text = "Dalla";
            // 
            // ucEstrazioneDalla
            // 
            this.ucEstrazioneDalla.Location = new System.Drawing.Point(44, 317);
            this.ucEstrazioneDalla.Name = "ucEstrazioneDalla";
            this.ucEstrazioneDalla.Size = new System.Drawing.Size(98, 27);
            this.ucEstrazioneDalla.TabIndex = 5;
            // 
            // labelAlla
            // 
            this.labelAlla.AutoSize = true;
            this.labelAlla.Location = new System.Drawing.Point(152, 324);
            this.labelAlla.Name = "labelAlla";
            this.labelAlla.Size = new System.Drawing.Size(24, 13);
            this.labelAlla.TabIndex = 6;
            this.labelAlla.Text = "Alla";
            // 
            // ucEstrazioneAlla
            // 
            this.ucEstrazioneAlla.Location = new System.Drawing.Point(180, 317);
            this.ucEstrazioneAlla.Name = "ucEstrazioneAlla";
            this.ucEstrazioneAlla.Size = new System.Drawing.Size(98, 27);
            this.ucEstrazioneAlla.TabIndex = 7;
            // 
            // buttonCerca
            // 
            this.buttonCerca.Location = new System.Drawing.Point(296, 318);
            this.buttonCerca.Name = "buttonCerca";
            this.buttonCerca.Size = new System.Drawing.Size(90, 25);
            this.buttonCerca.TabIndex = 8;
            this.buttonCerca.Text = "Cerca";
            this.buttonCerca.UseVisualStyleBackColor = true;
            this.buttonCerca.Click += new System.EventHandler(this.buttonCerca_Click);
            // 
            // buttonSalvaTabulato
            // 
            this.buttonSalvaTabulato.Location = new System.Drawing.Point(392, 318);
            this.buttonSalvaTabulato.Name = "buttonSalvaTabulato";
            this.buttonSalvaTabulato.Size = new System.Drawing.Size(110, 25);
            this.buttonSalvaTabulato.TabIndex = 9;
            this.buttonSalvaTabulato.Text = "Salva tabulato";
            this.buttonSalvaTabulato.UseVisualStyleBackColor = true;
            this.buttonSalvaTabulato.Click += new System.EventHandler(this.buttonSalvaTabulato_Click);
            // 
            // textBoxRisultati
            // 
            this.textBoxRisultati.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.textBoxRisultati.Location = new System.Drawing.Point(8, 352);
            this.textBoxRisultati.Multiline = true;
            this.textBoxRisultati.Name = "textBoxRisultati";
            this.textBoxRisultati.ReadOnly = true;
            this.textBoxRisultati.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxRisultati.Size = new System.Drawing.Size(560, 175);
            this.textBoxRisultati.TabIndex = 10;
            this.textBoxRisultati.WordWrap = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.tabControlMain);
            this.Name = "FormMain";
            this.Text = "RenvaTra 1.0";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageArchivio.ResumeLayout(false);
            this.tabPageRicerca.ResumeLayout(false);
            this.tabPageRicerca.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageArchivio;
        private LottoLibrary2.UserControls.UCArchivio ucArchivio;
        private System.Windows.Forms.TabPage tabPageRicerca;
        private System.Windows.Forms.Label labelNumeri;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelNumeri;
        private System.Windows.Forms.Label labelRuote;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelRuote;
        private System.Windows.Forms.Label labelDalla;
        private LottoLibrary2.UserControls.UCEstrazione ucEstrazioneDalla;
        private System.Windows.Forms.Label labelAlla;
        private LottoLibrary2.UserControls.UCEstrazione ucEstrazioneAlla;
        private System.Windows.Forms.Button buttonCerca;
        private System.Windows.Forms.Button buttonSalvaTabulato;
        private System.Windows.Forms.TextBox textBoxRisultati;
    }
}
