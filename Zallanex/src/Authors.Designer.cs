namespace Zallanex
{
    partial class Authors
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
        /// authorsButton1 (or Enter/Escape) closes with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.authorsButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.authorsLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // authorsButton1
            // 
            this.authorsButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.authorsButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.authorsButton1.Location = new System.Drawing.Point(218, 82);
            this.authorsButton1.Name = "authorsButton1";
            this.authorsButton1.Size = new System.Drawing.Size(78, 27);
            this.authorsButton1.TabIndex = 0;
            this.authorsButton1.Values.Text = "OK";
            // 
            // authorsLabel1
            // 
            this.authorsLabel1.Location = new System.Drawing.Point(12, 12);
            this.authorsLabel1.Name = "authorsLabel1";
            this.authorsLabel1.Size = new System.Drawing.Size(284, 60);
            this.authorsLabel1.TabIndex = 1;
            this.authorsLabel1.Values.Text = "";
            // 
            // Authors
            // 
            this.AcceptButton = this.authorsButton1;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.authorsButton1;
            this.ClientSize = new System.Drawing.Size(308, 121);
            this.Controls.Add(this.authorsLabel1);
            this.Controls.Add(this.authorsButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Authors";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autorzy";
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton authorsButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel authorsLabel1;
    }
}
