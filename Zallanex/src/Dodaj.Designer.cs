namespace Zallanex
{
    partial class Dodaj
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dodaj));
            this.editButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.editButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.editLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.editLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.editLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.editLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.editTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.editTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.editTextBox3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.editLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.editNumericUpDown1 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.editNumericUpDown2 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.SuspendLayout();
            // 
            // editButton2
            // 
            this.editButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.editButton2.Location = new System.Drawing.Point(178, 153);
            this.editButton2.Name = "editButton2";
            this.editButton2.Size = new System.Drawing.Size(94, 26);
            this.editButton2.TabIndex = 6;
            this.editButton2.Values.Text = "Anuluj";
            // 
            // editButton1
            // 
            this.editButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.editButton1.Location = new System.Drawing.Point(12, 153);
            this.editButton1.Name = "editButton1";
            this.editButton1.Size = new System.Drawing.Size(94, 26);
            this.editButton1.TabIndex = 5;
            this.editButton1.Values.Text = "OK";
            this.editButton1.Click += new System.EventHandler(this.editButton1Click);
            // 
            // editLabel4
            // 
            this.editLabel4.Location = new System.Drawing.Point(12, 90);
            this.editLabel4.Name = "editLabel4";
            this.editLabel4.Size = new System.Drawing.Size(68, 20);
            this.editLabel4.TabIndex = 26;
            this.editLabel4.Values.Text = "Cena jedn.";
            // 
            // editLabel3
            // 
            this.editLabel3.Location = new System.Drawing.Point(12, 64);
            this.editLabel3.Name = "editLabel3";
            this.editLabel3.Size = new System.Drawing.Size(35, 20);
            this.editLabel3.TabIndex = 29;
            this.editLabel3.Values.Text = "Opis";
            // 
            // editLabel2
            // 
            this.editLabel2.Location = new System.Drawing.Point(12, 38);
            this.editLabel2.Name = "editLabel2";
            this.editLabel2.Size = new System.Drawing.Size(73, 20);
            this.editLabel2.TabIndex = 28;
            this.editLabel2.Values.Text = "Oznaczenie";
            // 
            // editLabel1
            // 
            this.editLabel1.Location = new System.Drawing.Point(12, 12);
            this.editLabel1.Name = "editLabel1";
            this.editLabel1.Size = new System.Drawing.Size(45, 20);
            this.editLabel1.TabIndex = 27;
            this.editLabel1.Values.Text = "Nr ref.";
            // 
            // editTextBox1
            // 
            this.editTextBox1.AcceptsReturn = true;
            this.editTextBox1.Location = new System.Drawing.Point(95, 12);
            this.editTextBox1.Name = "editTextBox1";
            this.editTextBox1.Size = new System.Drawing.Size(177, 20);
            this.editTextBox1.TabIndex = 0;
            // 
            // editTextBox2
            // 
            this.editTextBox2.AcceptsReturn = true;
            this.editTextBox2.Location = new System.Drawing.Point(95, 38);
            this.editTextBox2.Name = "editTextBox2";
            this.editTextBox2.Size = new System.Drawing.Size(177, 20);
            this.editTextBox2.TabIndex = 1;
            // 
            // editTextBox3
            // 
            this.editTextBox3.AcceptsReturn = true;
            this.editTextBox3.Location = new System.Drawing.Point(95, 64);
            this.editTextBox3.Name = "editTextBox3";
            this.editTextBox3.Size = new System.Drawing.Size(177, 20);
            this.editTextBox3.TabIndex = 2;
            // 
            // editLabel5
            // 
            this.editLabel5.Location = new System.Drawing.Point(12, 120);
            this.editLabel5.Name = "editLabel5";
            this.editLabel5.Size = new System.Drawing.Size(35, 20);
            this.editLabel5.TabIndex = 34;
            this.editLabel5.Values.Text = "Ilość";
            // 
            // editNumericUpDown1
            // 
            this.editNumericUpDown1.DecimalPlaces = 2;
            this.editNumericUpDown1.Location = new System.Drawing.Point(95, 90);
            this.editNumericUpDown1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.editNumericUpDown1.Name = "editNumericUpDown1";
            this.editNumericUpDown1.Size = new System.Drawing.Size(177, 22);
            this.editNumericUpDown1.TabIndex = 3;
            this.editNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumericUpDown1.ThousandsSeparator = true;
            // 
            // editNumericUpDown2
            // 
            this.editNumericUpDown2.Location = new System.Drawing.Point(95, 118);
            this.editNumericUpDown2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.editNumericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.editNumericUpDown2.Name = "editNumericUpDown2";
            this.editNumericUpDown2.Size = new System.Drawing.Size(177, 22);
            this.editNumericUpDown2.TabIndex = 4;
            this.editNumericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumericUpDown2.ThousandsSeparator = true;
            this.editNumericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Dodaj
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.editButton2;
            this.ClientSize = new System.Drawing.Size(292, 197);
            this.Controls.Add(this.editNumericUpDown2);
            this.Controls.Add(this.editNumericUpDown1);
            this.Controls.Add(this.editLabel5);
            this.Controls.Add(this.editTextBox3);
            this.Controls.Add(this.editTextBox2);
            this.Controls.Add(this.editTextBox1);
            this.Controls.Add(this.editLabel4);
            this.Controls.Add(this.editLabel3);
            this.Controls.Add(this.editLabel2);
            this.Controls.Add(this.editLabel1);
            this.Controls.Add(this.editButton2);
            this.Controls.Add(this.editButton1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 224);
            this.Name = "Dodaj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj produkt";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton editButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton editButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox editTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox editTextBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox editTextBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown editNumericUpDown1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown editNumericUpDown2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel editLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel editLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel editLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel editLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel editLabel5;
    }
}
