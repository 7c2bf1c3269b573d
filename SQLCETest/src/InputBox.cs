/*
 * Shows a small Krypton dialog with a text box prefilled from the constructor argument; OK or
 * Enter returns DialogResult.OK, Anuluj or Escape returns Cancel, and callers read the public
 * inputTextBox1.
 */
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using System.Windows.Forms;

namespace SQLCETest
{
	public class InputBox : KryptonForm
	{
		public InputBox(string name)
		{
			InitializeComponent();
			// Must follow InitializeComponent, because the text box is only created there.
			inputTextBox1.Text = name;
		}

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
			inputTextBox1 = new KryptonTextBox();
			inputButton2 = new KryptonButton();
			inputButton1 = new KryptonButton();
			SuspendLayout();
			inputTextBox1.Location = new System.Drawing.Point(12, 12);
			inputTextBox1.Name = "inputTextBox1";
			inputTextBox1.Size = new System.Drawing.Size(226, 20);
			inputTextBox1.TabIndex = 3;

			inputButton2.DialogResult = DialogResult.Cancel;
			inputButton2.Location = new System.Drawing.Point(144, 38);
			inputButton2.Name = "inputButton2";
			inputButton2.Size = new System.Drawing.Size(94, 26);
			inputButton2.TabIndex = 4;
			inputButton2.Values.Text = "Anuluj";

			inputButton1.DialogResult = DialogResult.OK;
			inputButton1.Location = new System.Drawing.Point(12, 38);
			inputButton1.Name = "inputButton1";
			inputButton1.Size = new System.Drawing.Size(94, 26);
			inputButton1.TabIndex = 5;
			inputButton1.Values.Text = "OK";

			AcceptButton = inputButton1;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = inputButton2;
			ClientSize = new System.Drawing.Size(247, 75);
			Controls.Add(inputTextBox1);
			Controls.Add(inputButton2);
			Controls.Add(inputButton1);
			MinimumSize = new System.Drawing.Size(263, 113);
			Name = "InputBox";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Zmień opis";
			TopMost = true;
			ResumeLayout(false);
			PerformLayout();
		}

		private KryptonButton inputButton1;

		private KryptonButton inputButton2;

		public KryptonTextBox inputTextBox1;

		private IContainer components = null;
	}
}
