using ComponentFactory.Krypton.Toolkit;
namespace Zallanex
{
    partial class TranslationBox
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
        /// translationButton2 saves and closes with OK, translationButton1 or Escape closes with
        /// Cancel. Rows can be edited but not added or removed.
        /// </summary>
        private void InitializeComponent()
        {
            this.translationButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.translationButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // translationButton1
            // 
            this.translationButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.translationButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.translationButton1.Location = new System.Drawing.Point(474, 394);
            this.translationButton1.Name = "translationButton1";
            this.translationButton1.Size = new System.Drawing.Size(106, 28);
            this.translationButton1.TabIndex = 1;
            this.translationButton1.Values.Text = "Anuluj";
            // 
            // translationButton2
            // 
            this.translationButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.translationButton2.Location = new System.Drawing.Point(12, 394);
            this.translationButton2.Name = "translationButton2";
            this.translationButton2.Size = new System.Drawing.Size(106, 28);
            this.translationButton2.TabIndex = 0;
            this.translationButton2.Values.Text = "OK";
            this.translationButton2.Click += new System.EventHandler(this.translationButton2Click);
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.AllowUserToAddRows = false;
            this.kryptonDataGridView1.AllowUserToDeleteRows = false;
            this.kryptonDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridView1.Location = new System.Drawing.Point(12, 12);
            this.kryptonDataGridView1.Name = "kryptonDataGridView1";
            this.kryptonDataGridView1.RowHeadersWidth = 36;
            this.kryptonDataGridView1.Size = new System.Drawing.Size(568, 376);
            this.kryptonDataGridView1.TabIndex = 2;
            this.kryptonDataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.KryptonDataGridView1DataError);
            // 
            // TranslationBox
            // 
            this.AcceptButton = this.translationButton2;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.translationButton1;
            this.ClientSize = new System.Drawing.Size(592, 434);
            this.Controls.Add(this.kryptonDataGridView1);
            this.Controls.Add(this.translationButton2);
            this.Controls.Add(this.translationButton1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(448, 300);
            this.Name = "TranslationBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TranslationBox";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private KryptonButton translationButton1;
        private KryptonButton translationButton2;
        private KryptonDataGridView kryptonDataGridView1;
    }
}
