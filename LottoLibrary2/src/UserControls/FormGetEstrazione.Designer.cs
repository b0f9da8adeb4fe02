namespace LottoLibrary2.UserControls
{
    partial class FormGetEstrazione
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
            dateTimePickerEstrazione = new System.Windows.Forms.DateTimePicker();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            numericUpDownIndiceEstrazione = new System.Windows.Forms.NumericUpDown();
            panel1 = new System.Windows.Forms.Panel();
            buttonCancel = new System.Windows.Forms.Button();
            buttonOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)numericUpDownIndiceEstrazione).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();

            dateTimePickerEstrazione.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePickerEstrazione.Location = new System.Drawing.Point(152, 12);
            dateTimePickerEstrazione.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dateTimePickerEstrazione.Name = "dateTimePickerEstrazione";
            dateTimePickerEstrazione.Size = new System.Drawing.Size(111, 20);
            dateTimePickerEstrazione.TabIndex = 11;
            dateTimePickerEstrazione.ValueChanged += dateTimePickerEstrazione_ValueChanged;

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(122, 15);
            label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(21, 13);
            label2.TabIndex = 10;
            label2.Text = "del";

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 15);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 13);
            label1.TabIndex = 9;
            label1.Text = "Numero";

            numericUpDownIndiceEstrazione.Location = new System.Drawing.Point(56, 12);
            numericUpDownIndiceEstrazione.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            numericUpDownIndiceEstrazione.Name = "numericUpDownIndiceEstrazione";
            numericUpDownIndiceEstrazione.Size = new System.Drawing.Size(57, 20);
            numericUpDownIndiceEstrazione.TabIndex = 8;
            numericUpDownIndiceEstrazione.ValueChanged += numericUpDownIndiceEstrazione_ValueChanged;

            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(buttonCancel);
            panel1.Controls.Add(buttonOk);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(dateTimePickerEstrazione);
            panel1.Controls.Add(numericUpDownIndiceEstrazione);
            panel1.Controls.Add(label2);
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(351, 45);
            panel1.TabIndex = 12;

            buttonCancel.Image = (System.Drawing.Image)(LottoLibrary2.Properties.Resources.Close_2_icon);
            buttonCancel.Location = new System.Drawing.Point(304, 11);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(26, 23);
            buttonCancel.TabIndex = 13;
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;

            buttonOk.Image = (System.Drawing.Image)(LottoLibrary2.Properties.Resources.check);
            buttonOk.Location = new System.Drawing.Point(272, 11);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(26, 23);
            buttonOk.TabIndex = 12;
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += buttonOk_Click;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            ClientSize = new System.Drawing.Size(359, 50);
            ControlBox = false;
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            Name = "FormGetEstrazione";
            Text = "FormGetEstrazione";
            Shown += FormGetEstrazione_Shown;
            ((System.ComponentModel.ISupportInitialize)numericUpDownIndiceEstrazione).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dateTimePickerEstrazione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownIndiceEstrazione;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
    }
}
