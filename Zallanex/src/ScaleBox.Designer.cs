using ComponentFactory.Krypton.Toolkit;
namespace Zallanex
{
    partial class ScaleBox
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleBox));
            this.scaleButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.scaleButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // scaleButton1
            // 
            this.scaleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.scaleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.scaleButton1.Location = new System.Drawing.Point(314, 244);
            this.scaleButton1.Name = "scaleButton1";
            this.scaleButton1.Size = new System.Drawing.Size(106, 28);
            this.scaleButton1.TabIndex = 1;
            this.scaleButton1.Values.Text = "Anuluj";
            // 
            // scaleButton2
            // 
            this.scaleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.scaleButton2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.scaleButton2.Location = new System.Drawing.Point(12, 244);
            this.scaleButton2.Name = "scaleButton2";
            this.scaleButton2.Size = new System.Drawing.Size(106, 28);
            this.scaleButton2.TabIndex = 0;
            this.scaleButton2.Values.Text = "OK";
            this.scaleButton2.Click += new System.EventHandler(this.scaleButton2Click);
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.kryptonDataGridView1.Location = new System.Drawing.Point(12, 12);
            this.kryptonDataGridView1.Name = "kryptonDataGridView1";
            this.kryptonDataGridView1.RowHeadersWidth = 36;
            this.kryptonDataGridView1.Size = new System.Drawing.Size(408, 226);
            this.kryptonDataGridView1.TabIndex = 2;
            this.kryptonDataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.KryptonDataGridView1DataError);
            // 
            // ScaleBox
            // 
            this.AcceptButton = this.scaleButton2;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.scaleButton1;
            this.ClientSize = new System.Drawing.Size(432, 284);
            this.Controls.Add(this.kryptonDataGridView1);
            this.Controls.Add(this.scaleButton2);
            this.Controls.Add(this.scaleButton1);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(448, 300);
            this.Name = "ScaleBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ScaleBox";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private KryptonButton scaleButton1;
        private KryptonButton scaleButton2;
        private KryptonDataGridView kryptonDataGridView1;
    }
}
