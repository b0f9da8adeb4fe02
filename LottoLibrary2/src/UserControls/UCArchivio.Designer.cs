namespace LottoLibrary2.UserControls
{
    partial class UCArchivio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCArchivio));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelModalita = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelIndiceMensile = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dateTimePickerEstrazione = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownIndiceEstrazione = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelDati = new System.Windows.Forms.Panel();
            this.textBoxEstrattoR1_1 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR1_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR1_3 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR1_4 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR1_5 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR2_1 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR11_5 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR2_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR11_4 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR2_3 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR11_3 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR2_4 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR11_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR2_5 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR11_1 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR3_1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR3_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR10_5 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR3_3 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR10_4 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR3_4 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR10_3 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR3_5 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR10_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR4_1 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR10_1 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR4_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR4_3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR4_4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR4_5 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR5_1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR5_2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR5_3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR5_4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR5_5 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR6_1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR6_2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR6_3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR6_4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR6_5 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR7_1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxEstrattoR7_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR7_3 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR9_5 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR7_4 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR9_4 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR7_5 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR9_3 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR8_1 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR9_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR8_2 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR9_1 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR8_3 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR8_5 = new System.Windows.Forms.TextBox();
            this.textBoxEstrattoR8_4 = new System.Windows.Forms.TextBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndiceEstrazione)).BeginInit();
            this.panel2.SuspendLayout();
            this.panelDati.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelModalita);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.labelIndiceMensile);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.dateTimePickerEstrazione);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.numericUpDownIndiceEstrazione);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(318, 90);
            this.panel1.TabIndex = 0;
            // 
            // labelModalita
            // 
            this.labelModalita.AutoSize = true;
            this.labelModalita.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelModalita.Location = new System.Drawing.Point(233, 57);
            this.labelModalita.Name = "labelModalita";
            this.labelModalita.Size = new System.Drawing.Size(58, 15);
            this.labelModalita.TabIndex = 134;
            this.labelModalita.Text = "Modalità:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(176, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 13);
            this.label20.TabIndex = 133;
            this.label20.Text = "Modalità";
            // 
            // labelIndiceMensile
            // 
            this.labelIndiceMensile.AutoSize = true;
            this.labelIndiceMensile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelIndiceMensile.Location = new System.Drawing.Point(104, 57);
            this.labelIndiceMensile.Name = "labelIndiceMensile";
            this.labelIndiceMensile.Size = new System.Drawing.Size(14, 15);
            this.labelIndiceMensile.TabIndex = 132;
            this.labelIndiceMensile.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(16, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 13);
            this.label19.TabIndex = 131;
            this.label19.Text = "Indice mensile:";
            // 
            // dateTimePickerEstrazione
            // 
            this.dateTimePickerEstrazione.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEstrazione.Location = new System.Drawing.Point(180, 24);
            this.dateTimePickerEstrazione.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimePickerEstrazione.Name = "dateTimePickerEstrazione";
            this.dateTimePickerEstrazione.Size = new System.Drawing.Size(111, 21);
            this.dateTimePickerEstrazione.TabIndex = 3;
            this.dateTimePickerEstrazione.ValueChanged += new System.EventHandler(this.dateTimePickerEstrazione_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(148, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "del";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 27);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Numero";
            // 
            // numericUpDownIndiceEstrazione
            // 
            this.numericUpDownIndiceEstrazione.Location = new System.Drawing.Point(75, 24);
            this.numericUpDownIndiceEstrazione.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numericUpDownIndiceEstrazione.Name = "numericUpDownIndiceEstrazione";
            this.numericUpDownIndiceEstrazione.Size = new System.Drawing.Size(68, 21);
            this.numericUpDownIndiceEstrazione.TabIndex = 0;
            this.numericUpDownIndiceEstrazione.ValueChanged += new System.EventHandler(this.numericUpDownIndiceEstrazione_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelDati);
            this.panel2.Controls.Add(this.buttonDelete);
            this.panel2.Controls.Add(this.buttonAbort);
            this.panel2.Controls.Add(this.buttonEdit);
            this.panel2.Controls.Add(this.buttonSave);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 90);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(318, 389);
            this.panel2.TabIndex = 1;
            // 
            // panelDati
            // 
            this.panelDati.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDati.Controls.Add(this.textBoxEstrattoR1_1);
            this.panelDati.Controls.Add(this.textBoxEstrattoR1_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR1_3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR1_4);
            this.panelDati.Controls.Add(this.textBoxEstrattoR1_5);
            this.panelDati.Controls.Add(this.label15);
            this.panelDati.Controls.Add(this.textBoxEstrattoR2_1);
            this.panelDati.Controls.Add(this.textBoxEstrattoR11_5);
            this.panelDati.Controls.Add(this.textBoxEstrattoR2_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR11_4);
            this.panelDati.Controls.Add(this.textBoxEstrattoR2_3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR11_3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR2_4);
            this.panelDati.Controls.Add(this.textBoxEstrattoR11_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR2_5);
            this.panelDati.Controls.Add(this.textBoxEstrattoR11_1);
            this.panelDati.Controls.Add(this.textBoxEstrattoR3_1);
            this.panelDati.Controls.Add(this.label16);
            this.panelDati.Controls.Add(this.textBoxEstrattoR3_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR10_5);
            this.panelDati.Controls.Add(this.textBoxEstrattoR3_3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR10_4);
            this.panelDati.Controls.Add(this.textBoxEstrattoR3_4);
            this.panelDati.Controls.Add(this.textBoxEstrattoR10_3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR3_5);
            this.panelDati.Controls.Add(this.textBoxEstrattoR10_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR4_1);
            this.panelDati.Controls.Add(this.textBoxEstrattoR10_1);
            this.panelDati.Controls.Add(this.textBoxEstrattoR4_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR4_3);
            this.panelDati.Controls.Add(this.label14);
            this.panelDati.Controls.Add(this.textBoxEstrattoR4_4);
            this.panelDati.Controls.Add(this.label13);
            this.panelDati.Controls.Add(this.textBoxEstrattoR4_5);
            this.panelDati.Controls.Add(this.label12);
            this.panelDati.Controls.Add(this.textBoxEstrattoR5_1);
            this.panelDati.Controls.Add(this.label11);
            this.panelDati.Controls.Add(this.textBoxEstrattoR5_2);
            this.panelDati.Controls.Add(this.label10);
            this.panelDati.Controls.Add(this.textBoxEstrattoR5_3);
            this.panelDati.Controls.Add(this.label9);
            this.panelDati.Controls.Add(this.textBoxEstrattoR5_4);
            this.panelDati.Controls.Add(this.label8);
            this.panelDati.Controls.Add(this.textBoxEstrattoR5_5);
            this.panelDati.Controls.Add(this.label7);
            this.panelDati.Controls.Add(this.textBoxEstrattoR6_1);
            this.panelDati.Controls.Add(this.label6);
            this.panelDati.Controls.Add(this.textBoxEstrattoR6_2);
            this.panelDati.Controls.Add(this.label5);
            this.panelDati.Controls.Add(this.textBoxEstrattoR6_3);
            this.panelDati.Controls.Add(this.label4);
            this.panelDati.Controls.Add(this.textBoxEstrattoR6_4);
            this.panelDati.Controls.Add(this.label3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR6_5);
            this.panelDati.Controls.Add(this.label17);
            this.panelDati.Controls.Add(this.textBoxEstrattoR7_1);
            this.panelDati.Controls.Add(this.label18);
            this.panelDati.Controls.Add(this.textBoxEstrattoR7_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR7_3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR9_5);
            this.panelDati.Controls.Add(this.textBoxEstrattoR7_4);
            this.panelDati.Controls.Add(this.textBoxEstrattoR9_4);
            this.panelDati.Controls.Add(this.textBoxEstrattoR7_5);
            this.panelDati.Controls.Add(this.textBoxEstrattoR9_3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR8_1);
            this.panelDati.Controls.Add(this.textBoxEstrattoR9_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR8_2);
            this.panelDati.Controls.Add(this.textBoxEstrattoR9_1);
            this.panelDati.Controls.Add(this.textBoxEstrattoR8_3);
            this.panelDati.Controls.Add(this.textBoxEstrattoR8_5);
            this.panelDati.Controls.Add(this.textBoxEstrattoR8_4);
            this.panelDati.Location = new System.Drawing.Point(23, 19);
            this.panelDati.Name = "panelDati";
            this.panelDati.Size = new System.Drawing.Size(272, 331);
            this.panelDati.TabIndex = 193;
            // 
            // textBoxEstrattoR1_1
            // 
            this.textBoxEstrattoR1_1.Location = new System.Drawing.Point(68, 31);
            this.textBoxEstrattoR1_1.Name = "textBoxEstrattoR1_1";
            this.textBoxEstrattoR1_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR1_1.TabIndex = 118;
            this.textBoxEstrattoR1_1.Text = "1";
            this.textBoxEstrattoR1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR1_2
            // 
            this.textBoxEstrattoR1_2.Location = new System.Drawing.Point(104, 31);
            this.textBoxEstrattoR1_2.Name = "textBoxEstrattoR1_2";
            this.textBoxEstrattoR1_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR1_2.TabIndex = 119;
            this.textBoxEstrattoR1_2.Text = "2";
            this.textBoxEstrattoR1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR1_3
            // 
            this.textBoxEstrattoR1_3.Location = new System.Drawing.Point(140, 31);
            this.textBoxEstrattoR1_3.Name = "textBoxEstrattoR1_3";
            this.textBoxEstrattoR1_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR1_3.TabIndex = 120;
            this.textBoxEstrattoR1_3.Text = "3";
            this.textBoxEstrattoR1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR1_4
            // 
            this.textBoxEstrattoR1_4.Location = new System.Drawing.Point(176, 31);
            this.textBoxEstrattoR1_4.Name = "textBoxEstrattoR1_4";
            this.textBoxEstrattoR1_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR1_4.TabIndex = 121;
            this.textBoxEstrattoR1_4.Text = "4";
            this.textBoxEstrattoR1_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR1_5
            // 
            this.textBoxEstrattoR1_5.Location = new System.Drawing.Point(212, 31);
            this.textBoxEstrattoR1_5.Name = "textBoxEstrattoR1_5";
            this.textBoxEstrattoR1_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR1_5.TabIndex = 122;
            this.textBoxEstrattoR1_5.Text = "5";
            this.textBoxEstrattoR1_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(1, 296);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 13);
            this.label15.TabIndex = 177;
            this.label15.Text = "Nazionale";
            // 
            // textBoxEstrattoR2_1
            // 
            this.textBoxEstrattoR2_1.Location = new System.Drawing.Point(68, 57);
            this.textBoxEstrattoR2_1.Name = "textBoxEstrattoR2_1";
            this.textBoxEstrattoR2_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR2_1.TabIndex = 123;
            this.textBoxEstrattoR2_1.Text = "11";
            this.textBoxEstrattoR2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR11_5
            // 
            this.textBoxEstrattoR11_5.Location = new System.Drawing.Point(212, 292);
            this.textBoxEstrattoR11_5.Name = "textBoxEstrattoR11_5";
            this.textBoxEstrattoR11_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR11_5.TabIndex = 188;
            this.textBoxEstrattoR11_5.Text = "85";
            this.textBoxEstrattoR11_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR2_2
            // 
            this.textBoxEstrattoR2_2.Location = new System.Drawing.Point(104, 57);
            this.textBoxEstrattoR2_2.Name = "textBoxEstrattoR2_2";
            this.textBoxEstrattoR2_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR2_2.TabIndex = 124;
            this.textBoxEstrattoR2_2.Text = "12";
            this.textBoxEstrattoR2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR11_4
            // 
            this.textBoxEstrattoR11_4.Location = new System.Drawing.Point(176, 292);
            this.textBoxEstrattoR11_4.Name = "textBoxEstrattoR11_4";
            this.textBoxEstrattoR11_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR11_4.TabIndex = 187;
            this.textBoxEstrattoR11_4.Text = "84";
            this.textBoxEstrattoR11_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR2_3
            // 
            this.textBoxEstrattoR2_3.Location = new System.Drawing.Point(140, 57);
            this.textBoxEstrattoR2_3.Name = "textBoxEstrattoR2_3";
            this.textBoxEstrattoR2_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR2_3.TabIndex = 125;
            this.textBoxEstrattoR2_3.Text = "13";
            this.textBoxEstrattoR2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR11_3
            // 
            this.textBoxEstrattoR11_3.Location = new System.Drawing.Point(140, 292);
            this.textBoxEstrattoR11_3.Name = "textBoxEstrattoR11_3";
            this.textBoxEstrattoR11_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR11_3.TabIndex = 186;
            this.textBoxEstrattoR11_3.Text = "83";
            this.textBoxEstrattoR11_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR2_4
            // 
            this.textBoxEstrattoR2_4.Location = new System.Drawing.Point(176, 57);
            this.textBoxEstrattoR2_4.Name = "textBoxEstrattoR2_4";
            this.textBoxEstrattoR2_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR2_4.TabIndex = 126;
            this.textBoxEstrattoR2_4.Text = "14";
            this.textBoxEstrattoR2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR11_2
            // 
            this.textBoxEstrattoR11_2.Location = new System.Drawing.Point(104, 292);
            this.textBoxEstrattoR11_2.Name = "textBoxEstrattoR11_2";
            this.textBoxEstrattoR11_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR11_2.TabIndex = 185;
            this.textBoxEstrattoR11_2.Text = "82";
            this.textBoxEstrattoR11_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR2_5
            // 
            this.textBoxEstrattoR2_5.Location = new System.Drawing.Point(212, 57);
            this.textBoxEstrattoR2_5.Name = "textBoxEstrattoR2_5";
            this.textBoxEstrattoR2_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR2_5.TabIndex = 127;
            this.textBoxEstrattoR2_5.Text = "15";
            this.textBoxEstrattoR2_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR11_1
            // 
            this.textBoxEstrattoR11_1.Location = new System.Drawing.Point(68, 292);
            this.textBoxEstrattoR11_1.Name = "textBoxEstrattoR11_1";
            this.textBoxEstrattoR11_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR11_1.TabIndex = 184;
            this.textBoxEstrattoR11_1.Text = "81";
            this.textBoxEstrattoR11_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR3_1
            // 
            this.textBoxEstrattoR3_1.Location = new System.Drawing.Point(68, 83);
            this.textBoxEstrattoR3_1.Name = "textBoxEstrattoR3_1";
            this.textBoxEstrattoR3_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR3_1.TabIndex = 128;
            this.textBoxEstrattoR3_1.Text = "21";
            this.textBoxEstrattoR3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(10, 191);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 13);
            this.label16.TabIndex = 183;
            this.label16.Text = "Palermo";
            // 
            // textBoxEstrattoR3_2
            // 
            this.textBoxEstrattoR3_2.Location = new System.Drawing.Point(104, 83);
            this.textBoxEstrattoR3_2.Name = "textBoxEstrattoR3_2";
            this.textBoxEstrattoR3_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR3_2.TabIndex = 129;
            this.textBoxEstrattoR3_2.Text = "22";
            this.textBoxEstrattoR3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR10_5
            // 
            this.textBoxEstrattoR10_5.Location = new System.Drawing.Point(212, 265);
            this.textBoxEstrattoR10_5.Name = "textBoxEstrattoR10_5";
            this.textBoxEstrattoR10_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR10_5.TabIndex = 182;
            this.textBoxEstrattoR10_5.Text = "85";
            this.textBoxEstrattoR10_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR3_3
            // 
            this.textBoxEstrattoR3_3.Location = new System.Drawing.Point(140, 83);
            this.textBoxEstrattoR3_3.Name = "textBoxEstrattoR3_3";
            this.textBoxEstrattoR3_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR3_3.TabIndex = 130;
            this.textBoxEstrattoR3_3.Text = "23";
            this.textBoxEstrattoR3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR10_4
            // 
            this.textBoxEstrattoR10_4.Location = new System.Drawing.Point(176, 265);
            this.textBoxEstrattoR10_4.Name = "textBoxEstrattoR10_4";
            this.textBoxEstrattoR10_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR10_4.TabIndex = 181;
            this.textBoxEstrattoR10_4.Text = "84";
            this.textBoxEstrattoR10_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR3_4
            // 
            this.textBoxEstrattoR3_4.Location = new System.Drawing.Point(176, 83);
            this.textBoxEstrattoR3_4.Name = "textBoxEstrattoR3_4";
            this.textBoxEstrattoR3_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR3_4.TabIndex = 131;
            this.textBoxEstrattoR3_4.Text = "24";
            this.textBoxEstrattoR3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR10_3
            // 
            this.textBoxEstrattoR10_3.Location = new System.Drawing.Point(140, 265);
            this.textBoxEstrattoR10_3.Name = "textBoxEstrattoR10_3";
            this.textBoxEstrattoR10_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR10_3.TabIndex = 180;
            this.textBoxEstrattoR10_3.Text = "83";
            this.textBoxEstrattoR10_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR3_5
            // 
            this.textBoxEstrattoR3_5.Location = new System.Drawing.Point(212, 83);
            this.textBoxEstrattoR3_5.Name = "textBoxEstrattoR3_5";
            this.textBoxEstrattoR3_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR3_5.TabIndex = 132;
            this.textBoxEstrattoR3_5.Text = "25";
            this.textBoxEstrattoR3_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR10_2
            // 
            this.textBoxEstrattoR10_2.Location = new System.Drawing.Point(104, 265);
            this.textBoxEstrattoR10_2.Name = "textBoxEstrattoR10_2";
            this.textBoxEstrattoR10_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR10_2.TabIndex = 179;
            this.textBoxEstrattoR10_2.Text = "82";
            this.textBoxEstrattoR10_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR4_1
            // 
            this.textBoxEstrattoR4_1.Location = new System.Drawing.Point(68, 109);
            this.textBoxEstrattoR4_1.Name = "textBoxEstrattoR4_1";
            this.textBoxEstrattoR4_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR4_1.TabIndex = 133;
            this.textBoxEstrattoR4_1.Text = "31";
            this.textBoxEstrattoR4_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR10_1
            // 
            this.textBoxEstrattoR10_1.Location = new System.Drawing.Point(68, 265);
            this.textBoxEstrattoR10_1.Name = "textBoxEstrattoR10_1";
            this.textBoxEstrattoR10_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR10_1.TabIndex = 178;
            this.textBoxEstrattoR10_1.Text = "81";
            this.textBoxEstrattoR10_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR4_2
            // 
            this.textBoxEstrattoR4_2.Location = new System.Drawing.Point(104, 109);
            this.textBoxEstrattoR4_2.Name = "textBoxEstrattoR4_2";
            this.textBoxEstrattoR4_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR4_2.TabIndex = 134;
            this.textBoxEstrattoR4_2.Text = "32";
            this.textBoxEstrattoR4_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR4_3
            // 
            this.textBoxEstrattoR4_3.Location = new System.Drawing.Point(140, 109);
            this.textBoxEstrattoR4_3.Name = "textBoxEstrattoR4_3";
            this.textBoxEstrattoR4_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR4_3.TabIndex = 135;
            this.textBoxEstrattoR4_3.Text = "33";
            this.textBoxEstrattoR4_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(10, 269);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 176;
            this.label14.Text = "Venezia";
            // 
            // textBoxEstrattoR4_4
            // 
            this.textBoxEstrattoR4_4.Location = new System.Drawing.Point(176, 109);
            this.textBoxEstrattoR4_4.Name = "textBoxEstrattoR4_4";
            this.textBoxEstrattoR4_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR4_4.TabIndex = 136;
            this.textBoxEstrattoR4_4.Text = "34";
            this.textBoxEstrattoR4_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(19, 243);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 175;
            this.label13.Text = "Torino";
            // 
            // textBoxEstrattoR4_5
            // 
            this.textBoxEstrattoR4_5.Location = new System.Drawing.Point(212, 109);
            this.textBoxEstrattoR4_5.Name = "textBoxEstrattoR4_5";
            this.textBoxEstrattoR4_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR4_5.TabIndex = 137;
            this.textBoxEstrattoR4_5.Text = "35";
            this.textBoxEstrattoR4_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(19, 165);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 174;
            this.label12.Text = "Napoli";
            // 
            // textBoxEstrattoR5_1
            // 
            this.textBoxEstrattoR5_1.Location = new System.Drawing.Point(68, 135);
            this.textBoxEstrattoR5_1.Name = "textBoxEstrattoR5_1";
            this.textBoxEstrattoR5_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR5_1.TabIndex = 138;
            this.textBoxEstrattoR5_1.Text = "41";
            this.textBoxEstrattoR5_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(18, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 173;
            this.label11.Text = "Milano";
            // 
            // textBoxEstrattoR5_2
            // 
            this.textBoxEstrattoR5_2.Location = new System.Drawing.Point(104, 135);
            this.textBoxEstrattoR5_2.Name = "textBoxEstrattoR5_2";
            this.textBoxEstrattoR5_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR5_2.TabIndex = 139;
            this.textBoxEstrattoR5_2.Text = "42";
            this.textBoxEstrattoR5_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(23, 217);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 172;
            this.label10.Text = "Roma";
            // 
            // textBoxEstrattoR5_3
            // 
            this.textBoxEstrattoR5_3.Location = new System.Drawing.Point(140, 135);
            this.textBoxEstrattoR5_3.Name = "textBoxEstrattoR5_3";
            this.textBoxEstrattoR5_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR5_3.TabIndex = 140;
            this.textBoxEstrattoR5_3.Text = "43";
            this.textBoxEstrattoR5_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(11, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 13);
            this.label9.TabIndex = 171;
            this.label9.Text = "Genova";
            // 
            // textBoxEstrattoR5_4
            // 
            this.textBoxEstrattoR5_4.Location = new System.Drawing.Point(176, 135);
            this.textBoxEstrattoR5_4.Name = "textBoxEstrattoR5_4";
            this.textBoxEstrattoR5_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR5_4.TabIndex = 141;
            this.textBoxEstrattoR5_4.Text = "44";
            this.textBoxEstrattoR5_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(14, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 170;
            this.label8.Text = "Firenze";
            // 
            // textBoxEstrattoR5_5
            // 
            this.textBoxEstrattoR5_5.Location = new System.Drawing.Point(212, 135);
            this.textBoxEstrattoR5_5.Name = "textBoxEstrattoR5_5";
            this.textBoxEstrattoR5_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR5_5.TabIndex = 142;
            this.textBoxEstrattoR5_5.Text = "45";
            this.textBoxEstrattoR5_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(13, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 169;
            this.label7.Text = "Cagliari";
            // 
            // textBoxEstrattoR6_1
            // 
            this.textBoxEstrattoR6_1.Location = new System.Drawing.Point(68, 161);
            this.textBoxEstrattoR6_1.Name = "textBoxEstrattoR6_1";
            this.textBoxEstrattoR6_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR6_1.TabIndex = 143;
            this.textBoxEstrattoR6_1.Text = "51";
            this.textBoxEstrattoR6_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(33, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 168;
            this.label6.Text = "Bari";
            // 
            // textBoxEstrattoR6_2
            // 
            this.textBoxEstrattoR6_2.Location = new System.Drawing.Point(104, 161);
            this.textBoxEstrattoR6_2.Name = "textBoxEstrattoR6_2";
            this.textBoxEstrattoR6_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR6_2.TabIndex = 144;
            this.textBoxEstrattoR6_2.Text = "52";
            this.textBoxEstrattoR6_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(221, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 167;
            this.label5.Text = "5";
            // 
            // textBoxEstrattoR6_3
            // 
            this.textBoxEstrattoR6_3.Location = new System.Drawing.Point(140, 161);
            this.textBoxEstrattoR6_3.Name = "textBoxEstrattoR6_3";
            this.textBoxEstrattoR6_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR6_3.TabIndex = 145;
            this.textBoxEstrattoR6_3.Text = "53";
            this.textBoxEstrattoR6_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(185, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 166;
            this.label4.Text = "4";
            // 
            // textBoxEstrattoR6_4
            // 
            this.textBoxEstrattoR6_4.Location = new System.Drawing.Point(176, 161);
            this.textBoxEstrattoR6_4.Name = "textBoxEstrattoR6_4";
            this.textBoxEstrattoR6_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR6_4.TabIndex = 146;
            this.textBoxEstrattoR6_4.Text = "54";
            this.textBoxEstrattoR6_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(149, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 165;
            this.label3.Text = "3";
            // 
            // textBoxEstrattoR6_5
            // 
            this.textBoxEstrattoR6_5.Location = new System.Drawing.Point(212, 161);
            this.textBoxEstrattoR6_5.Name = "textBoxEstrattoR6_5";
            this.textBoxEstrattoR6_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR6_5.TabIndex = 147;
            this.textBoxEstrattoR6_5.Text = "55";
            this.textBoxEstrattoR6_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(113, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 164;
            this.label17.Text = "2";
            // 
            // textBoxEstrattoR7_1
            // 
            this.textBoxEstrattoR7_1.Location = new System.Drawing.Point(68, 187);
            this.textBoxEstrattoR7_1.Name = "textBoxEstrattoR7_1";
            this.textBoxEstrattoR7_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR7_1.TabIndex = 148;
            this.textBoxEstrattoR7_1.Text = "61";
            this.textBoxEstrattoR7_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(77, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 13);
            this.label18.TabIndex = 163;
            this.label18.Text = "1";
            // 
            // textBoxEstrattoR7_2
            // 
            this.textBoxEstrattoR7_2.Location = new System.Drawing.Point(104, 187);
            this.textBoxEstrattoR7_2.Name = "textBoxEstrattoR7_2";
            this.textBoxEstrattoR7_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR7_2.TabIndex = 149;
            this.textBoxEstrattoR7_2.Text = "62";
            this.textBoxEstrattoR7_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR7_3
            // 
            this.textBoxEstrattoR7_3.Location = new System.Drawing.Point(140, 187);
            this.textBoxEstrattoR7_3.Name = "textBoxEstrattoR7_3";
            this.textBoxEstrattoR7_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR7_3.TabIndex = 150;
            this.textBoxEstrattoR7_3.Text = "63";
            this.textBoxEstrattoR7_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR9_5
            // 
            this.textBoxEstrattoR9_5.Location = new System.Drawing.Point(212, 239);
            this.textBoxEstrattoR9_5.Name = "textBoxEstrattoR9_5";
            this.textBoxEstrattoR9_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR9_5.TabIndex = 162;
            this.textBoxEstrattoR9_5.Text = "85";
            this.textBoxEstrattoR9_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR7_4
            // 
            this.textBoxEstrattoR7_4.Location = new System.Drawing.Point(176, 187);
            this.textBoxEstrattoR7_4.Name = "textBoxEstrattoR7_4";
            this.textBoxEstrattoR7_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR7_4.TabIndex = 151;
            this.textBoxEstrattoR7_4.Text = "64";
            this.textBoxEstrattoR7_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR9_4
            // 
            this.textBoxEstrattoR9_4.Location = new System.Drawing.Point(176, 239);
            this.textBoxEstrattoR9_4.Name = "textBoxEstrattoR9_4";
            this.textBoxEstrattoR9_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR9_4.TabIndex = 161;
            this.textBoxEstrattoR9_4.Text = "84";
            this.textBoxEstrattoR9_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR7_5
            // 
            this.textBoxEstrattoR7_5.Location = new System.Drawing.Point(212, 187);
            this.textBoxEstrattoR7_5.Name = "textBoxEstrattoR7_5";
            this.textBoxEstrattoR7_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR7_5.TabIndex = 152;
            this.textBoxEstrattoR7_5.Text = "65";
            this.textBoxEstrattoR7_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR9_3
            // 
            this.textBoxEstrattoR9_3.Location = new System.Drawing.Point(140, 239);
            this.textBoxEstrattoR9_3.Name = "textBoxEstrattoR9_3";
            this.textBoxEstrattoR9_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR9_3.TabIndex = 160;
            this.textBoxEstrattoR9_3.Text = "83";
            this.textBoxEstrattoR9_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR8_1
            // 
            this.textBoxEstrattoR8_1.Location = new System.Drawing.Point(68, 213);
            this.textBoxEstrattoR8_1.Name = "textBoxEstrattoR8_1";
            this.textBoxEstrattoR8_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR8_1.TabIndex = 153;
            this.textBoxEstrattoR8_1.Text = "71";
            this.textBoxEstrattoR8_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR9_2
            // 
            this.textBoxEstrattoR9_2.Location = new System.Drawing.Point(104, 239);
            this.textBoxEstrattoR9_2.Name = "textBoxEstrattoR9_2";
            this.textBoxEstrattoR9_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR9_2.TabIndex = 159;
            this.textBoxEstrattoR9_2.Text = "82";
            this.textBoxEstrattoR9_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR8_2
            // 
            this.textBoxEstrattoR8_2.Location = new System.Drawing.Point(104, 213);
            this.textBoxEstrattoR8_2.Name = "textBoxEstrattoR8_2";
            this.textBoxEstrattoR8_2.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR8_2.TabIndex = 154;
            this.textBoxEstrattoR8_2.Text = "72";
            this.textBoxEstrattoR8_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR9_1
            // 
            this.textBoxEstrattoR9_1.Location = new System.Drawing.Point(68, 239);
            this.textBoxEstrattoR9_1.Name = "textBoxEstrattoR9_1";
            this.textBoxEstrattoR9_1.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR9_1.TabIndex = 158;
            this.textBoxEstrattoR9_1.Text = "81";
            this.textBoxEstrattoR9_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR8_3
            // 
            this.textBoxEstrattoR8_3.Location = new System.Drawing.Point(140, 213);
            this.textBoxEstrattoR8_3.Name = "textBoxEstrattoR8_3";
            this.textBoxEstrattoR8_3.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR8_3.TabIndex = 155;
            this.textBoxEstrattoR8_3.Text = "73";
            this.textBoxEstrattoR8_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR8_5
            // 
            this.textBoxEstrattoR8_5.Location = new System.Drawing.Point(212, 213);
            this.textBoxEstrattoR8_5.Name = "textBoxEstrattoR8_5";
            this.textBoxEstrattoR8_5.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR8_5.TabIndex = 157;
            this.textBoxEstrattoR8_5.Text = "75";
            this.textBoxEstrattoR8_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxEstrattoR8_4
            // 
            this.textBoxEstrattoR8_4.Location = new System.Drawing.Point(176, 213);
            this.textBoxEstrattoR8_4.Name = "textBoxEstrattoR8_4";
            this.textBoxEstrattoR8_4.Size = new System.Drawing.Size(30, 21);
            this.textBoxEstrattoR8_4.TabIndex = 156;
            this.textBoxEstrattoR8_4.Text = "74";
            this.textBoxEstrattoR8_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.Location = new System.Drawing.Point(51, 356);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(24, 24);
            this.buttonDelete.TabIndex = 192;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAbort
            // 
            this.buttonAbort.Image = ((System.Drawing.Image)(resources.GetObject("buttonAbort.Image")));
            this.buttonAbort.Location = new System.Drawing.Point(108, 356);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(24, 24);
            this.buttonAbort.TabIndex = 191;
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonEdit.Image")));
            this.buttonEdit.Location = new System.Drawing.Point(23, 356);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(24, 24);
            this.buttonEdit.TabIndex = 190;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.Location = new System.Drawing.Point(80, 356);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(24, 24);
            this.buttonSave.TabIndex = 189;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // UCArchivio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "UCArchivio";
            this.Size = new System.Drawing.Size(318, 479);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndiceEstrazione)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panelDati.ResumeLayout(false);
            this.panelDati.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dateTimePickerEstrazione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownIndiceEstrazione;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.TextBox textBoxEstrattoR1_1;
        private System.Windows.Forms.TextBox textBoxEstrattoR1_2;
        private System.Windows.Forms.TextBox textBoxEstrattoR1_3;
        private System.Windows.Forms.TextBox textBoxEstrattoR1_4;
        private System.Windows.Forms.TextBox textBoxEstrattoR1_5;
        private System.Windows.Forms.TextBox textBoxEstrattoR2_1;
        private System.Windows.Forms.TextBox textBoxEstrattoR11_5;
        private System.Windows.Forms.TextBox textBoxEstrattoR2_2;
        private System.Windows.Forms.TextBox textBoxEstrattoR11_4;
        private System.Windows.Forms.TextBox textBoxEstrattoR2_3;
        private System.Windows.Forms.TextBox textBoxEstrattoR11_3;
        private System.Windows.Forms.TextBox textBoxEstrattoR2_4;
        private System.Windows.Forms.TextBox textBoxEstrattoR11_2;
        private System.Windows.Forms.TextBox textBoxEstrattoR2_5;
        private System.Windows.Forms.TextBox textBoxEstrattoR11_1;
        private System.Windows.Forms.TextBox textBoxEstrattoR3_1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxEstrattoR3_2;
        private System.Windows.Forms.TextBox textBoxEstrattoR10_5;
        private System.Windows.Forms.TextBox textBoxEstrattoR3_3;
        private System.Windows.Forms.TextBox textBoxEstrattoR10_4;
        private System.Windows.Forms.TextBox textBoxEstrattoR3_4;
        private System.Windows.Forms.TextBox textBoxEstrattoR10_3;
        private System.Windows.Forms.TextBox textBoxEstrattoR3_5;
        private System.Windows.Forms.TextBox textBoxEstrattoR10_2;
        private System.Windows.Forms.TextBox textBoxEstrattoR4_1;
        private System.Windows.Forms.TextBox textBoxEstrattoR10_1;
        private System.Windows.Forms.TextBox textBoxEstrattoR4_2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxEstrattoR4_3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxEstrattoR4_4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxEstrattoR4_5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxEstrattoR5_1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxEstrattoR5_2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxEstrattoR5_3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxEstrattoR5_4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxEstrattoR5_5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxEstrattoR6_1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxEstrattoR6_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxEstrattoR6_3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxEstrattoR6_4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxEstrattoR6_5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxEstrattoR7_1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxEstrattoR7_2;
        private System.Windows.Forms.TextBox textBoxEstrattoR7_3;
        private System.Windows.Forms.TextBox textBoxEstrattoR9_5;
        private System.Windows.Forms.TextBox textBoxEstrattoR7_4;
        private System.Windows.Forms.TextBox textBoxEstrattoR9_4;
        private System.Windows.Forms.TextBox textBoxEstrattoR7_5;
        private System.Windows.Forms.TextBox textBoxEstrattoR9_3;
        private System.Windows.Forms.TextBox textBoxEstrattoR8_1;
        private System.Windows.Forms.TextBox textBoxEstrattoR9_2;
        private System.Windows.Forms.TextBox textBoxEstrattoR8_2;
        private System.Windows.Forms.TextBox textBoxEstrattoR9_1;
        private System.Windows.Forms.TextBox textBoxEstrattoR8_3;
        private System.Windows.Forms.TextBox textBoxEstrattoR8_5;
        private System.Windows.Forms.TextBox textBoxEstrattoR8_4;
        private System.Windows.Forms.Label labelIndiceMensile;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelModalita;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panelDati;
    }
}
