/*
 * Edit dialog for the first table of a DataSet. The constructor copies that table's columns and
 * rows into an unbound grid. scaleButton2's click handler keeps the dialog open while any filled
 * row still has an empty cell. Otherwise it hands the grid itself back through Tag.
 */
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
            // Mono's DataGridView fails on a row added to a bound table (OnUserAddedRow), so the grid holds a copy of the table, empty cells DBNull as there.
            foreach (System.Data.DataColumn c in datasource.Tables[0].Columns)
                kryptonDataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = c.ColumnName, HeaderText = c.ColumnName, CellTemplate = new DataGridViewTextBoxCell { ValueType = c.DataType, Value = DBNull.Value } });
            // ItemArray keeps the column order that was just added, so each value lands under its
            // own column.
            foreach (System.Data.DataRow r in datasource.Tables[0].Rows)
                kryptonDataGridView1.Rows.Add(r.ItemArray);
        }
        void scaleButton2Click(object sender, EventArgs e)
        {
            // Count - 1 leaves out the last row, the grid's empty row for adding new ones.
            for (int i = 0; i < this.kryptonDataGridView1.Rows.Count - 1; i++)
            {
                for (int j = 0; j < this.kryptonDataGridView1.Columns.Count; j++)
                {
                    // DBNull's ToString is empty, so untouched cells count as empty too.
                    if (this.kryptonDataGridView1.Rows[i].Cells[j].Value.ToString() == "")
                    {
                        KryptonMessageBox.Show(GUI.Parse("Proszę uzupełnić puste pola"));
                        // This runs after the button's click has set the form's result, and None
                        // keeps the dialog open.
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
            // Tag is set only when every cell passed, so a caller finding it set may read the rows
            // from the grid.
            Tag = kryptonDataGridView1;
        }
        void KryptonDataGridView1DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            KryptonMessageBox.Show(e.Exception.Message);
        }
        void SetLanguage()
        {
            // Values.Text is what the Krypton button draws, so both texts get the translated
            // caption.
            scaleButton1.Text = scaleButton1.Values.Text = GUI.Parse("Anuluj");
        }
    }
}
