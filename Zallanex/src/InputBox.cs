/*
 * Shows a small dialog that asks for either a name or a count: the constructor shows one editor
 * and hides the other. The caller reads the public editors after the dialog closes with OK or
 * Cancel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zallanex
{
    public class InputBox : KryptonForm
    {
        private System.ComponentModel.IContainer components = null;

        public InputBox(string title, string name, int ilosc)
        {
            InitializeComponent();
            SetLanguage();
            // SetLanguage runs first, so these two lines overwrite its placeholder text and title;
            // only the cancel label keeps its translation.
            this.inputTextBox1.Text = name;
            this.Text = title;
            // Zero selects text mode. Any other count selects numeric mode and must be at least
            // the control's Minimum of 1.
            if (ilosc == 0)
            {
                this.inputNumericUpDown1.Visible = false;
            }
            else
            {
                this.inputNumericUpDown1.Value = ilosc;
                this.inputTextBox1.Visible = false;
            }
        }

        private void SetLanguage()
        {
            inputButton2.Text = inputButton2.Values.Text = GUI.Parse("Anuluj");
            inputTextBox1.Text = GUI.Parse("Rozdzielnica");
            this.Text = GUI.Parse("Nowa rozdzielnica");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)         {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputBox));
            this.inputButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.inputButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.inputTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.inputNumericUpDown1 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.SuspendLayout();
            // 
            // inputButton1
            // 
            this.inputButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.inputButton1.Location = new System.Drawing.Point(12, 38);
            this.inputButton1.Name = "inputButton1";
            this.inputButton1.Size = new System.Drawing.Size(94, 26);
            this.inputButton1.TabIndex = 2;
            this.inputButton1.Text = "OK";
            this.inputButton1.Values.ExtraText = "";
            this.inputButton1.Values.Image = null;
            this.inputButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.inputButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.inputButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.inputButton1.Values.Text = "OK";
            // 
            // inputButton2
            // 
            this.inputButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.inputButton2.Location = new System.Drawing.Point(144, 38);
            this.inputButton2.Name = "inputButton2";
            this.inputButton2.Size = new System.Drawing.Size(94, 26);
            this.inputButton2.TabIndex = 1;
            this.inputButton2.Text = "Anuluj";
            this.inputButton2.Values.ExtraText = "";
            this.inputButton2.Values.Image = null;
            this.inputButton2.Values.ImageStates.ImageCheckedNormal = null;
            this.inputButton2.Values.ImageStates.ImageCheckedPressed = null;
            this.inputButton2.Values.ImageStates.ImageCheckedTracking = null;
            this.inputButton2.Values.Text = "Anuluj";
            // 
            // inputTextBox1
            // 
            this.inputTextBox1.Location = new System.Drawing.Point(12, 12);
            this.inputTextBox1.Name = "inputTextBox1";
            this.inputTextBox1.Size = new System.Drawing.Size(226, 20);
            this.inputTextBox1.TabIndex = 0;
            this.inputTextBox1.Text = "Rozdzielnica";
            // 
            // inputNumericUpDown1
            // 
            this.inputNumericUpDown1.Location = new System.Drawing.Point(12, 10);
            this.inputNumericUpDown1.Minimum = new decimal(new int[] {1,0,0,0});
            this.inputNumericUpDown1.Name = "inputNumericUpDown1";
            this.inputNumericUpDown1.Size = new System.Drawing.Size(226, 22);
            this.inputNumericUpDown1.TabIndex = 3;
            this.inputNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inputNumericUpDown1.Value = new decimal(new int[] {1,0,0,0});
            // 
            // InputBox
            // 
            this.AcceptButton = this.inputButton1;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.inputButton2;
            this.ClientSize = new System.Drawing.Size(250, 73);
            this.Controls.Add(this.inputNumericUpDown1);
            this.Controls.Add(this.inputTextBox1);
            this.Controls.Add(this.inputButton2);
            this.Controls.Add(this.inputButton1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(266, 108);
            this.Name = "InputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa rozdzielnica";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public KryptonNumericUpDown inputNumericUpDown1;
        private KryptonButton inputButton1;
        private KryptonButton inputButton2;
        public KryptonTextBox inputTextBox1;
    }
}
