using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;

namespace Zallanex
{
	partial class Edit : KryptonForm
	{
		KryptonButton editButton2;
		KryptonButton editButton1;
		KryptonTextBox editTextBox1;
		KryptonTextBox editTextBox2;
		KryptonTextBox editTextBox3;
		KryptonNumericUpDown editNumericUpDown1;
		KryptonNumericUpDown editNumericUpDown2;
		KryptonLabel editLabel4;
		KryptonLabel editLabel3;
		KryptonLabel editLabel2;
		KryptonLabel editLabel1;
        KryptonLabel editLabel5;
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// editButton1 closes with OK, editButton2 or Escape with Cancel; quantity is limited to
		/// 1..1000000, price to 0..1000000 with two decimals.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Edit));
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
			this.editButton2.TabIndex = 7;
			this.editButton2.Text = "Anuluj";
			this.editButton2.Values.ExtraText = "";
			this.editButton2.Values.Image = null;
			this.editButton2.Values.ImageStates.ImageCheckedNormal = null;
			this.editButton2.Values.ImageStates.ImageCheckedPressed = null;
			this.editButton2.Values.ImageStates.ImageCheckedTracking = null;
			this.editButton2.Values.Text = "Anuluj";
			// 
			// editButton1
			// 
			this.editButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.editButton1.Location = new System.Drawing.Point(12, 153);
			this.editButton1.Name = "editButton1";
			this.editButton1.Size = new System.Drawing.Size(94, 26);
			this.editButton1.TabIndex = 2;
			this.editButton1.Text = "OK";
			this.editButton1.Values.ExtraText = "";
			this.editButton1.Values.Image = null;
			this.editButton1.Values.ImageStates.ImageCheckedNormal = null;
			this.editButton1.Values.ImageStates.ImageCheckedPressed = null;
			this.editButton1.Values.ImageStates.ImageCheckedTracking = null;
			this.editButton1.Values.Text = "OK";
			this.editButton1.Click += new System.EventHandler(this.editButton1Click);
			// 
			// editLabel4
			// 
			this.editLabel4.Location = new System.Drawing.Point(12, 90);
			this.editLabel4.Name = "editLabel4";
			this.editLabel4.Size = new System.Drawing.Size(68, 20);
			this.editLabel4.TabIndex = 26;
			this.editLabel4.Text = "Cena jedn.";
			this.editLabel4.Values.ExtraText = "";
			this.editLabel4.Values.Image = null;
			this.editLabel4.Values.Text = "Cena jedn.";
			// 
			// editLabel3
			// 
			this.editLabel3.Location = new System.Drawing.Point(12, 64);
			this.editLabel3.Name = "editLabel3";
			this.editLabel3.Size = new System.Drawing.Size(35, 20);
			this.editLabel3.TabIndex = 29;
			this.editLabel3.Text = "Opis";
			this.editLabel3.Values.ExtraText = "";
			this.editLabel3.Values.Image = null;
			this.editLabel3.Values.Text = "Opis";
			// 
			// editLabel2
			// 
			this.editLabel2.Location = new System.Drawing.Point(12, 38);
			this.editLabel2.Name = "editLabel2";
			this.editLabel2.Size = new System.Drawing.Size(73, 20);
			this.editLabel2.TabIndex = 28;
			this.editLabel2.Text = "Oznaczenie";
			this.editLabel2.Values.ExtraText = "";
			this.editLabel2.Values.Image = null;
			this.editLabel2.Values.Text = "Oznaczenie";
			// 
			// editLabel1
			// 
			this.editLabel1.Location = new System.Drawing.Point(12, 12);
			this.editLabel1.Name = "editLabel1";
			this.editLabel1.Size = new System.Drawing.Size(45, 20);
			this.editLabel1.TabIndex = 27;
			this.editLabel1.Text = "Nr ref.";
			this.editLabel1.Values.ExtraText = "";
			this.editLabel1.Values.Image = null;
			this.editLabel1.Values.Text = "Nr ref.";
			// 
			// editTextBox1
			// 
			this.editTextBox1.AcceptsReturn = true;
			this.editTextBox1.Location = new System.Drawing.Point(95, 12);
			this.editTextBox1.Name = "editTextBox1";
			this.editTextBox1.Size = new System.Drawing.Size(177, 20);
			this.editTextBox1.TabIndex = 3;
			// 
			// editTextBox2
			// 
			this.editTextBox2.AcceptsReturn = true;
			this.editTextBox2.Location = new System.Drawing.Point(95, 38);
			this.editTextBox2.Name = "editTextBox2";
			this.editTextBox2.Size = new System.Drawing.Size(177, 20);
			this.editTextBox2.TabIndex = 4;
			// 
			// editTextBox3
			// 
			this.editTextBox3.AcceptsReturn = true;
			this.editTextBox3.Location = new System.Drawing.Point(95, 64);
			this.editTextBox3.Name = "editTextBox3";
			this.editTextBox3.Size = new System.Drawing.Size(177, 20);
			this.editTextBox3.TabIndex = 5;
            // 
            // editLabel5
            // 
            this.editLabel5.Location = new System.Drawing.Point(12, 120);
            this.editLabel5.Name = "editLabel5";
            this.editLabel5.Size = new System.Drawing.Size(35, 20);
            this.editLabel5.TabIndex = 34;
            this.editLabel5.Text = "Ilość";
            this.editLabel5.Values.ExtraText = "";
            this.editLabel5.Values.Image = null;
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
			this.editNumericUpDown1.TabIndex = 6;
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
            this.editNumericUpDown2.TabIndex = 1;
            this.editNumericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumericUpDown2.ThousandsSeparator = true;
            this.editNumericUpDown2.Value = new decimal(new int[] {
									1,
									0,
									0,
									0});
			// 
			// Edit
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.editButton2;
			this.ClientSize = new System.Drawing.Size(284, 188);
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
			this.Name = "Edit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edycja";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
