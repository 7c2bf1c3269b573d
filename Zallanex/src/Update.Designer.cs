namespace Zallanex
{
    partial class Update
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
        /// updateButton1 runs the update and closes with OK; updateButton2 or Escape closes with
        /// Cancel and writes nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.updateButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.updateButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.updateLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // updateButton1
            // 
            this.updateButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.updateButton1.Location = new System.Drawing.Point(12, 52);
            this.updateButton1.Name = "updateButton1";
            this.updateButton1.Size = new System.Drawing.Size(94, 26);
            this.updateButton1.TabIndex = 0;
            this.updateButton1.Values.Text = "OK";
            this.updateButton1.Click += new System.EventHandler(this.updateButton1Click);
            // 
            // updateButton2
            // 
            this.updateButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.updateButton2.Location = new System.Drawing.Point(178, 52);
            this.updateButton2.Name = "updateButton2";
            this.updateButton2.Size = new System.Drawing.Size(94, 26);
            this.updateButton2.TabIndex = 1;
            this.updateButton2.Values.Text = "Anuluj";
            // 
            // updateLabel1
            // 
            this.updateLabel1.Location = new System.Drawing.Point(12, 15);
            this.updateLabel1.Name = "updateLabel1";
            this.updateLabel1.Size = new System.Drawing.Size(260, 20);
            this.updateLabel1.TabIndex = 2;
            this.updateLabel1.Values.Text = "";
            // 
            // Update
            // 
            this.AcceptButton = this.updateButton1;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.updateButton2;
            this.ClientSize = new System.Drawing.Size(284, 90);
            this.Controls.Add(this.updateLabel1);
            this.Controls.Add(this.updateButton2);
            this.Controls.Add(this.updateButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aktualizacja";
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton updateButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton updateButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel updateLabel1;
    }
}
