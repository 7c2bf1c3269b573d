using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zallanex
{
    public partial class ScaleBox : KryptonForm
    {
        public ScaleBox(string title, System.Data.DataSet datasource)
        {
            InitializeComponent();
            SetLanguage();
            Text = title;
            kryptonDataGridView1.DataSource = datasource.Tables[0];
        }
        void scaleButton2Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.kryptonDataGridView1.Rows.Count - 1; i++)
            {
                for (int j = 0; j < this.kryptonDataGridView1.Columns.Count; j++)
                {
                    if (this.kryptonDataGridView1.Rows[i].Cells[j].Value.ToString() == "")
                    {
                        KryptonMessageBox.Show(GUI.Parse("Proszę uzupełnić puste pola"));
                        DialogResult = DialogResult.None;
                        break;
                    }
                }
            }
            Tag = kryptonDataGridView1;
        }
        void KryptonDataGridView1DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            KryptonMessageBox.Show(e.Exception.Message);
        }
        void SetLanguage()
        {
            scaleButton1.Text = scaleButton1.Values.Text = GUI.Parse("Anuluj");
        }
    }
}
