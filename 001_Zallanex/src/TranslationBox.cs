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
        SqlCeConnection con;
        SqlCeDataAdapter da;
        DataSet ds;

        public TranslationBox(string title)
        {
            InitializeComponent();
            SetLanguage();
            Text = title;
            con = new SqlCeConnection(GUI.SF.conString);
            da = new SqlCeDataAdapter("SELECT * FROM jezyki", con);
            ds = new DataSet();
            da.Fill(ds);
            foreach (string name in new string[] { "ID", "Polski" })
            {
                if (ds.Tables[0].Columns.Contains(name))
                    ds.Tables[0].Columns[name].ReadOnly = true;
            }
            kryptonDataGridView1.DataSource = ds.Tables[0];
            // Released with the form (the caller disposes it), not on FormClosed: under Mono setting
            // DialogResult already raises the closing events.
            Disposed += new EventHandler(TranslationBoxDisposed);
        }

        void translationButton2Click(object sender, EventArgs e)
        {
            try
            {
                // A cell still being edited is committed to the table before saving.
                kryptonDataGridView1.EndEdit();
                BindingContext[ds.Tables[0]].EndCurrentEdit();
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

        void TranslationBoxDisposed(object sender, EventArgs e)
        {
            da.Dispose();
            con.Dispose();
        }

        void SetLanguage()
        {
            translationButton1.Text = translationButton1.Values.Text = GUI.Parse("Anuluj");
        }
    }
}
