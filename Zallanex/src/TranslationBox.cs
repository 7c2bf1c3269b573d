using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Zallanex
{
    /// <summary>
    /// Edycja tabeli jezyki z SCHN_SETTINGS.sdf. ID and Polski are read-only: Polski is the key
    /// GUI.Parse looks texts up by, so only the translations can change.
    /// </summary>
    public partial class TranslationBox : KryptonForm
    {
        SqlCeDataAdapter da;
        DataSet ds;

        public TranslationBox(string title)
        {
            InitializeComponent();
            SetLanguage();
            Text = title;
            da = new SqlCeDataAdapter("SELECT * FROM jezyki", new SqlCeConnection(GUI.SF.conString));
            ds = new DataSet();
            da.Fill(ds);
            ds.Tables[0].Columns["ID"].ReadOnly = true;
            ds.Tables[0].Columns["Polski"].ReadOnly = true;
            kryptonDataGridView1.DataSource = ds.Tables[0];
        }

        void translationButton2Click(object sender, EventArgs e)
        {
            try
            {
                // The builder attaches itself to da and makes its UPDATE command from the key (ID).
                SqlCeCommandBuilder cb = new SqlCeCommandBuilder(da);
                da.Update(ds);
                // Closes only once saved (the button has no DialogResult of its own, as under Mono
                // that would close the dialog even after a failure).
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                KryptonMessageBox.Show(ex.Message);
            }
        }

        void KryptonDataGridView1DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            KryptonMessageBox.Show(e.Exception.Message);
        }

        void SetLanguage()
        {
            translationButton1.Text = translationButton1.Values.Text = GUI.Parse("Anuluj");
        }
    }
}
