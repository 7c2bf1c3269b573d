/*
 * Shows a fixed-border dialog that draws the given text at (10,10) and resizes itself around it,
 * with an OK button and a second button whose caption comes from GUI.Parse; the two buttons close
 * the dialog with different results (No and OK).
 */
#region Using directives

using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

#endregion

namespace Zallanex
{
	/// <summary>
	/// Description of About.
	/// </summary>
	public class About : KryptonForm
	{
        private string s;
        public About(string s) : base()
        {
            this.s = s;
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // The form is sized to fit the text. The width keeps 20 px of margin, and the height
            // keeps 70 px, scaled by DPI, for the buttons. At 96 DPI with text measuring 300x40
            // and a 377x219 client area, the width changes by 300+20-377 = -57 and the height by
            // 40+70-219 = -109, giving a 320x110 client area.
            Graphics g = CreateGraphics();
            SizeF size = g.MeasureString(s, Font);
            float dpiFactor = g.DpiX / 96f;
            g.Dispose();
            int deltaWidth = (int)size.Width + 20 - ClientRectangle.Size.Width;
            Width += deltaWidth;
            int deltaHeight = (int)size.Height + (int)(70 * dpiFactor) - ClientRectangle.Size.Height;
            Height += deltaHeight;
            SetLanguage();
        }
        private void SetLanguage()
        {
            kryptonButton2.Text = GUI.Parse("Autorzy");
            Text = Application.ProductName;
        }

        /// <summary>
        /// Runs on every repaint, because the text is not held in any control.
        /// </summary>
        void AboutPaint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.DrawString(s, Font, Brushes.Black, 10, 10);
        }


		/// <summary>
		/// Sets the same No result that the designer already gives this button.
		/// </summary>
		private void KryptonButton1Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.No;
		}

		#region Windows Forms Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
		ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.SuspendLayout();
			//
			// kryptonButton1
			//
			this.kryptonButton1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.kryptonButton1.DialogResult = DialogResult.No;
			this.kryptonButton1.Location = new Point(287, 180);
			this.kryptonButton1.Name = "kryptonButton1";
			this.kryptonButton1.Size = new Size(78, 27);
			this.kryptonButton1.TabIndex = 1;
			this.kryptonButton1.Values.Text = "OK";
			this.kryptonButton1.Click += new EventHandler(this.KryptonButton1Click);
			//
			// kryptonButton2
			//
			this.kryptonButton2.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
			this.kryptonButton2.DialogResult = DialogResult.OK;
			this.kryptonButton2.Location = new Point(12, 180);
			this.kryptonButton2.Name = "kryptonButton2";
			this.kryptonButton2.Size = new Size(78, 27);
			this.kryptonButton2.TabIndex = 2;
			this.kryptonButton2.Values.Text = "Autorzy";
			//
			// About
			//
			this.AccessibleRole = AccessibleRole.Dialog;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.CancelButton = this.kryptonButton1;
			this.ClientSize = new Size(377, 219);
			this.Controls.Add(this.kryptonButton2);
			this.Controls.Add(this.kryptonButton1);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "O programie";
            this.Paint += new PaintEventHandler(AboutPaint);
			this.ResumeLayout(false);
		}
        #endregion
    }
}
