namespace Zallanex
{
    partial class Insert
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
        /// Text boxes 1..6: subcategory, product, ref. number, description, block name,
        /// designation; the price lies in 0..1000000 with two decimals. insertButton1 saves and
        /// closes with OK, insertButton2 or Escape closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.insertButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.insertButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.insertLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.insertTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.insertLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.insertTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.insertLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.insertTextBox3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.insertLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.insertTextBox4 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.insertLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.insertNumericUpDown1 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.insertLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.insertTextBox5 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.insertLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.insertTextBox6 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.SuspendLayout();
            // 
            // insertButton1
            // 
            this.insertButton1.Location = new System.Drawing.Point(12, 204);
            this.insertButton1.Name = "insertButton1";
            this.insertButton1.Size = new System.Drawing.Size(94, 26);
            this.insertButton1.TabIndex = 7;
            this.insertButton1.Values.Text = "OK";
            this.insertButton1.Click += new System.EventHandler(this.insertButton1Click);
            // 
            // insertButton2
            // 
            this.insertButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.insertButton2.Location = new System.Drawing.Point(206, 204);
            this.insertButton2.Name = "insertButton2";
            this.insertButton2.Size = new System.Drawing.Size(94, 26);
            this.insertButton2.TabIndex = 8;
            this.insertButton2.Values.Text = "Anuluj";
            // 
            // insertLabel1
            // 
            this.insertLabel1.Location = new System.Drawing.Point(12, 12);
            this.insertLabel1.Name = "insertLabel1";
            this.insertLabel1.Size = new System.Drawing.Size(90, 20);
            this.insertLabel1.TabIndex = 21;
            this.insertLabel1.Values.Text = "Podkategoria";
            // 
            // insertTextBox1
            // 
            this.insertTextBox1.MaxLength = 100;
            this.insertTextBox1.Location = new System.Drawing.Point(110, 12);
            this.insertTextBox1.Name = "insertTextBox1";
            this.insertTextBox1.Size = new System.Drawing.Size(190, 20);
            this.insertTextBox1.TabIndex = 0;
            // 
            // insertLabel2
            // 
            this.insertLabel2.Location = new System.Drawing.Point(12, 38);
            this.insertLabel2.Name = "insertLabel2";
            this.insertLabel2.Size = new System.Drawing.Size(90, 20);
            this.insertLabel2.TabIndex = 22;
            this.insertLabel2.Values.Text = "Produkt";
            // 
            // insertTextBox2
            // 
            this.insertTextBox2.MaxLength = 100;
            this.insertTextBox2.Location = new System.Drawing.Point(110, 38);
            this.insertTextBox2.Name = "insertTextBox2";
            this.insertTextBox2.Size = new System.Drawing.Size(190, 20);
            this.insertTextBox2.TabIndex = 1;
            // 
            // insertLabel3
            // 
            this.insertLabel3.Location = new System.Drawing.Point(12, 64);
            this.insertLabel3.Name = "insertLabel3";
            this.insertLabel3.Size = new System.Drawing.Size(90, 20);
            this.insertLabel3.TabIndex = 23;
            this.insertLabel3.Values.Text = "Nr ref.";
            // 
            // insertTextBox3
            // 
            this.insertTextBox3.MaxLength = 100;
            this.insertTextBox3.Location = new System.Drawing.Point(110, 64);
            this.insertTextBox3.Name = "insertTextBox3";
            this.insertTextBox3.Size = new System.Drawing.Size(190, 20);
            this.insertTextBox3.TabIndex = 2;
            // 
            // insertLabel4
            // 
            this.insertLabel4.Location = new System.Drawing.Point(12, 90);
            this.insertLabel4.Name = "insertLabel4";
            this.insertLabel4.Size = new System.Drawing.Size(90, 20);
            this.insertLabel4.TabIndex = 24;
            this.insertLabel4.Values.Text = "Opis";
            // 
            // insertTextBox4
            // 
            this.insertTextBox4.MaxLength = 255;
            this.insertTextBox4.Location = new System.Drawing.Point(110, 90);
            this.insertTextBox4.Name = "insertTextBox4";
            this.insertTextBox4.Size = new System.Drawing.Size(190, 20);
            this.insertTextBox4.TabIndex = 3;
            // 
            // insertLabel5
            // 
            this.insertLabel5.Location = new System.Drawing.Point(12, 116);
            this.insertLabel5.Name = "insertLabel5";
            this.insertLabel5.Size = new System.Drawing.Size(90, 20);
            this.insertLabel5.TabIndex = 25;
            this.insertLabel5.Values.Text = "Cena jedn.";
            // 
            // insertNumericUpDown1
            // 
            this.insertNumericUpDown1.DecimalPlaces = 2;
            this.insertNumericUpDown1.Location = new System.Drawing.Point(110, 116);
            this.insertNumericUpDown1.Maximum = new decimal(new int[] {
                                    1000000,
                                    0,
                                    0,
                                    0});
            this.insertNumericUpDown1.Name = "insertNumericUpDown1";
            this.insertNumericUpDown1.Size = new System.Drawing.Size(190, 22);
            this.insertNumericUpDown1.TabIndex = 4;
            this.insertNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.insertNumericUpDown1.ThousandsSeparator = true;
            // 
            // insertLabel6
            // 
            this.insertLabel6.Location = new System.Drawing.Point(12, 142);
            this.insertLabel6.Name = "insertLabel6";
            this.insertLabel6.Size = new System.Drawing.Size(90, 20);
            this.insertLabel6.TabIndex = 26;
            this.insertLabel6.Values.Text = "Nazwa bloku";
            // 
            // insertTextBox5
            // 
            this.insertTextBox5.MaxLength = 100;
            this.insertTextBox5.Location = new System.Drawing.Point(110, 142);
            this.insertTextBox5.Name = "insertTextBox5";
            this.insertTextBox5.Size = new System.Drawing.Size(190, 20);
            this.insertTextBox5.TabIndex = 5;
            // 
            // insertLabel7
            // 
            this.insertLabel7.Location = new System.Drawing.Point(12, 168);
            this.insertLabel7.Name = "insertLabel7";
            this.insertLabel7.Size = new System.Drawing.Size(90, 20);
            this.insertLabel7.TabIndex = 27;
            this.insertLabel7.Values.Text = "Oznaczenie";
            // 
            // insertTextBox6
            // 
            this.insertTextBox6.MaxLength = 20;
            this.insertTextBox6.Location = new System.Drawing.Point(110, 168);
            this.insertTextBox6.Name = "insertTextBox6";
            this.insertTextBox6.Size = new System.Drawing.Size(190, 20);
            this.insertTextBox6.TabIndex = 6;
            // 
            // Insert
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.insertButton2;
            this.ClientSize = new System.Drawing.Size(312, 242);
            this.Controls.Add(this.insertLabel1);
            this.Controls.Add(this.insertTextBox1);
            this.Controls.Add(this.insertLabel2);
            this.Controls.Add(this.insertTextBox2);
            this.Controls.Add(this.insertLabel3);
            this.Controls.Add(this.insertTextBox3);
            this.Controls.Add(this.insertLabel4);
            this.Controls.Add(this.insertTextBox4);
            this.Controls.Add(this.insertLabel5);
            this.Controls.Add(this.insertNumericUpDown1);
            this.Controls.Add(this.insertLabel6);
            this.Controls.Add(this.insertTextBox5);
            this.Controls.Add(this.insertLabel7);
            this.Controls.Add(this.insertTextBox6);
            this.Controls.Add(this.insertButton2);
            this.Controls.Add(this.insertButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Insert";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj dowolny";
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton insertButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton insertButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel insertLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox insertTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel insertLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox insertTextBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel insertLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox insertTextBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel insertLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox insertTextBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel insertLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown insertNumericUpDown1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel insertLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox insertTextBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel insertLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox insertTextBox6;
    }
}
