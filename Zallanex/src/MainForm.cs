/*
 * Reads blocks from a CAD drawing into the switchboard selected in kryptonListBox2, builds single
 * or composite products from grid rows, edits the view and symbol scale tables, imports a price
 * list, and expands or collapses composite products in listView1. For each line of the CAD export,
 * PobierzBloki calls FindAndPaste, which fills kryptonDataGridView3 with catalogue rows.
 * CheckAccessories adds accessory rows to that grid, and WstawDoListy2 turns the grid into a
 * product on the board. kryptonDataGridView3 is shared scratch state between these three methods.
 * Yellow cell back colour is the marker that separates accessory rows from main rows. Each method
 * that changes a board indexes projekt.SwitchBoards by kryptonListBox2.SelectedIndex, so a board
 * must be selected first.
 */
namespace Zallanex
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using static Automation;
	using ComponentFactory.Krypton.Toolkit;
    using System.Data.SqlServerCe;
    using System.Collections.Generic;

	public partial class MainForm : KryptonForm
	{
        #region Buttons
        /// <summary>
        /// The four handlers map onto PobierzBloki's two flags: buttons 2 and 11 read every block,
        /// buttons 6 and 9 read picked blocks, and buttons 11 and 9 keep the board's current
        /// products instead of replacing them.
        /// </summary>
        void KryptonButton2Click(object sender, EventArgs e)
        {
            PobierzBloki(false, false);
        }

        void KryptonButton11Click(object sender, EventArgs e)
        {
            PobierzBloki(false, true);
        }

        void KryptonButton6Click(object sender, EventArgs e)
        {
            PobierzBloki(true, false);
        }

        void KryptonButton9Click(object sender, EventArgs e)
        {
            PobierzBloki(true, true);
        }

        /// <summary>
        /// Czyta bloki rysunku (wszystkie lub wskazane) do wybranej rozdzielnicy; dodaj zachowuje
        /// jej dotychczasowe elementy.
        /// </summary>
        void PobierzBloki(bool wskazane, bool dodaj)
        {
            // Later steps index projekt.SwitchBoards by SelectedIndex, so without a selection only
            // the warning is shown and the drawing is not touched.
            if (kryptonListBox2.SelectedItem != null)
            {
                GenerateOUTScript();

                var acad = CadList.getCad();
                // With no CAD instance the method returns before the form is disabled, so there is
                // nothing to restore.
                if (acad == null) return;
                Enabled = false;
                UseWaitCursor = true;

                // A failed pick re-enables the form and returns before the Clear below, so a
                // cancelled pick leaves the board's products intact.
                if (wskazane && !acad.pobierzZaznaczoneBloki())
                {
                    Enabled = true;
                    UseWaitCursor = false;
                    return;
                }

                // Unless adding, the selected board's product list is rebuilt from scratch on
                // each read from the drawing.
                if (!dodaj)
                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.Clear();

                // Both branches then open get.txt from the startup folder; FileMode.Open needs the
                // file to exist when this point is reached.
                if (!wskazane)
                    acad.pobierzBloki();

                StreamReader r = new StreamReader(new FileStream(Application.StartupPath + "\\get.txt",
                                                                 FileMode.Open), Encoding.Default);

                string line = null;

                // Counts the blocks that end up as custom products during this read; it is reset
                // so the message below reports only this run.
                BlockBuffer.emptyblocks = 0;
                try {
                // Any exception inside the loop shows its message and stops reading the remaining
                // lines; products added from earlier lines stay on the board.
                while ((line = r.ReadLine()) != null)
                {
                    // Each line is expected to be quoted fields joined by "','". Dropping the
                    // first and last character and splitting turns 'A','B' into {A, B}. A line
                    // shorter than two characters makes Substring throw, which ends the loop
                    // through the catch.
                    line = line.Substring(1, line.Length - 2);
                    string[] words = line.Split(new string[] { "','" }, StringSplitOptions.None);

                    FindAndPaste(words);

                    CenaZestawienia();
                }
                } catch (Exception ex) { KryptonMessageBox.Show(ex.Message); }

                // The catch does not rethrow, so the reader is closed and the form is re-enabled
                // after a failed read as well.
                r.Close();

                Enabled = true;
                UseWaitCursor = false;

                // The count of unknown blocks is reported only when at least one block fell back
                // to a custom product.
                if (BlockBuffer.emptyblocks > 0)
                    KryptonMessageBox.Show(Zallanex.GUI.Parse("Dodano")
                                           + " " + BlockBuffer.emptyblocks.ToString() + " "
                                           + Zallanex.GUI.Parse("nieznanych bloków do rozdzielnicy"));

                RefreshList();
            }
            else
            {
                KryptonMessageBox.Show(Zallanex.GUI.Parse("Wybierz rozdzielnicę do której dodasz elementy!!!"));
            }
        }



        /// <summary>
        /// Handles one parsed export line: words[0] is the designation, words[8] the text used for
        /// a custom product, and words[10] the reference list. A catalogue lookup happens only when
        /// CheckAndAdd returns -1; any other result leaves the line to CheckAndAdd.
        /// </summary>
        void FindAndPaste(string[] words)
        {
            string[] temp;
            string[] accessories = null;
            int listIndex = projekt.SwitchBoards[kryptonListBox2.SelectedIndex].CheckAndAdd(words[10], words[0]);
            if (listIndex == -1)
            {
                if (words[10].Contains("@"))
                {
                    // Field 10 is a comma list of references, optionally followed by '@' and a
                    // comma list of accessory references. For example "R1,R2@A1" gives temp = {R1,
                    // R2} and accessories = {A1}. Only the text between the first and second '@' is
                    // read as accessories.
                    temp = words[10].Split('@');
                    accessories = temp[1].Split(',');
                    temp = temp[0].Split(',');
                }
                else
                {
                    temp = words[10].Split(',');
                }

                // Only the main references are joined back and looked up; the accessory part after
                // '@' is checked separately by CheckAccessories.
                DF.GetFind_list(string.Join(",", temp));
                // The grid is cleared so it holds only this block's rows when WstawDoListy2 reads
                // it.
                kryptonDataGridView3.Rows.Clear();

                // The && means CheckAccessories runs only when the main lookup found rows. A
                // missing accessory sends the block to the custom branch. Any accessory rows
                // already appended stay in the grid until the next call clears it.
                if (DF.find_listSet.Tables[0].Rows.Count > 0 && CheckAccessories(accessories))
                {
                    // An upper bound above 0 means two or more main references. Each one is looked
                    // up on its own, and its Name column is used as the description.
                    if (temp.GetUpperBound(0) > 0)
                    {
                        int wstawione = 0;
                        for (int i = 0; i <= temp.GetUpperBound(0); i++)
                        {
                            DF.GetMultiRef_list(temp[i]);
                            try
                            {
                                // Main references found are inserted after those before them,
                                // ahead of the accessory rows already appended, so row 0 is the
                                // first main reference found. A reference with no row throws
                                // IndexOutOfRangeException from Rows[0]; that reference is then
                                // reported and left out of the grid.
                                kryptonDataGridView3.Rows.Insert(wstawione, DF.multi_listSet.Tables[0].Rows[0]["RefNb"],
                                                                 DF.multi_listSet.Tables[0].Rows[0]["Name"],
                                                                 DF.multi_listSet.Tables[0].Rows[0]["Price"]
                                                                );
                                wstawione++;
                            }
                            catch (IndexOutOfRangeException)
                            {
                                KryptonMessageBox.Show(Zallanex.GUI.Parse("Brak wiersza/y danych"));
                                KryptonMessageBox.Show(temp[i]);
                            }
                        }
                    }
                    else
                    {
                        // A single reference takes its row straight from the find result, using
                        // the Description column. It goes in at index 0, ahead of any yellow
                        // accessory rows.
                        kryptonDataGridView3.Rows.Insert(0,
                                                         DF.find_listSet.Tables[0].Rows[0]["RefNb"],
                                                         DF.find_listSet.Tables[0].Rows[0]["Description"],
                                                         DF.find_listSet.Tables[0].Rows[0]["Price"]
                                                        );
                    }
                    // Lets pending window messages run, such as the grid repaint, before the grid
                    // is read.
                    Application.DoEvents();
                    WstawDoListy2(words[0]);
                }
                else
                {
                    // An unknown block, or one with a missing accessory, is added as a custom
                    // product with price 0 and count 1, and is counted for the message in
                    // PobierzBloki.
                    BlockBuffer.emptyblocks++;
                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProduct(words[10],
                                                                                    words[0],
                                                                                    words[8],
                                                                                    0,
                                                                                    1,
                                                                                    Product.type.custom
                                                                                  );
                }
            }
        }

        /// <summary>
        /// Returns true for a null list, which is the case when there is no '@' part. Otherwise
        /// each accessory is looked up in order and its first row is appended at the end of
        /// kryptonDataGridView3. The first accessory not found returns false at once, and rows
        /// appended before it are kept.
        /// </summary>
        public bool CheckAccessories(string[] list)
        {
            if (list != null)
            {
                int idx;
                foreach (string item in list)
                {
                    DF.GetFindAccessory_list(item);
                    if (DF.findacc_listSet.Tables[0].Rows.Count > 0)
                    {
                        idx = kryptonDataGridView3.Rows.Add(DF.findacc_listSet.Tables[0].Rows[0]["RefNb"],
                                                 DF.findacc_listSet.Tables[0].Rows[0]["Description"],
                                                 DF.findacc_listSet.Tables[0].Rows[0]["Price"]
                                                );
                        // All three cells are coloured yellow; WstawDoListy2 and WstawDoListy test
                        // Cells[1] to tell an accessory child from a main one.
                        kryptonDataGridView3.Rows[idx].Cells[0].Style.BackColor = Color.Yellow;
                        kryptonDataGridView3.Rows[idx].Cells[1].Style.BackColor = Color.Yellow;
                        kryptonDataGridView3.Rows[idx].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void WstawDoListy2(string designation)
        {
            if (kryptonListBox2.SelectedItem != null)
            {
                double suma = 0;

                // More than one grid row becomes a composite product whose children are the rows.
                // A single row becomes a plain product that carries that row's price.
                if (kryptonDataGridView3.Rows.Count > 1)
                {
                    // The parent takes the first row's reference and description. Its price starts
                    // at 0 and is replaced by the sum after the loop.
                    Product add = new Product(kryptonDataGridView3.Rows[0].Cells[0].Value.ToString(),
                                              designation,
                                              kryptonDataGridView3.Rows[0].Cells[1].Value.ToString(),
                                              0,
                                              Product.type.baza
                                             );

                    add.Count = 1;

                    // Each row becomes a child with count 1. Yellow rows are typed akcesorium, and
                    // other children keep the type Product() gives them.
                    for (int i = 0; i < kryptonDataGridView3.Rows.Count; i++)
                    {
                        Product sum = new Product();
                        sum.RefNB = kryptonDataGridView3.Rows[i].Cells[0].Value.ToString();
                        sum.Designation = designation;
                        sum.Description = kryptonDataGridView3.Rows[i].Cells[1].Value.ToString();
                        sum.Price = Math.Round(Convert.ToDouble(kryptonDataGridView3.Rows[i].Cells[2].Value), 2);
                        sum.Count = 1;
                        if (kryptonDataGridView3.Rows[i].Cells[1].Style.BackColor == Color.Yellow)
                        {
                            sum.Custom = Product.type.akcesorium;
                        }

                        add.Products.Add(sum);

                        suma += Convert.ToDouble(kryptonDataGridView3.Rows[i].Cells[2].Value);
                    }

                    // Children are rounded one by one, but the parent rounds the sum of the
                    // unrounded prices. For example, two rows of 1.114 give children of 1.11 each,
                    // but a parent price of 2.23 rather than 2.22.
                    add.Price = Math.Round(suma, 2);

                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProducts(add, 1);
                }
                else
                {
                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProduct(kryptonDataGridView3.Rows[0].Cells[0].Value.ToString(),
                                                                                    designation,
                                                                                    kryptonDataGridView3.Rows[0].Cells[1].Value.ToString(),
                                                                                    Convert.ToDouble(kryptonDataGridView3.Rows[0].Cells[2].Value),
                                                                                    1,
                                                                                    Product.type.baza
                                                                                   );
                }
            }
            else
            {
                KryptonMessageBox.Show(Zallanex.GUI.Parse("Wybierz rozdzielnicę do której dodasz elementy!!!"));
            }
        }

        /// <summary>
        /// Builds a product from the first find_listSet row, whose RefNb may be a comma list. Each
        /// reference in a list is looked up through GetMultiRef_list. The first row of find_listSet
        /// and a selected board must exist before this is called.
        /// </summary>
        public void DodajDoListy(string designation)
        {
            double suma = 0;

            string[] referencje = DF.find_listSet.Tables[0].Rows[0]["RefNb"].ToString().Split(',');

            if (referencje.GetUpperBound(0) > 0)
            {
                Product add = new Product("", designation, "", 0, Product.type.baza);
                add.Count = 1;

                for (int i = 0; i <= referencje.GetUpperBound(0); i++)
                {
                    DF.GetMultiRef_list(referencje[i]);
                    try
                    {
                        Product sum = new Product();
                        // The parent's reference and description come from the first reference
                        // only. If that lookup has no row, the parent keeps the empty strings it
                        // was created with.
                        if (i == 0)
                        {
                            add.RefNB = DF.multi_listSet.Tables[0].Rows[0]["RefNb"].ToString();
                            add.Description = DF.multi_listSet.Tables[0].Rows[0]["Name"].ToString();
                        }

                        sum.RefNB = DF.multi_listSet.Tables[0].Rows[0]["RefNb"].ToString();
                        sum.Designation = designation;
                        sum.Description = DF.multi_listSet.Tables[0].Rows[0]["Name"].ToString();
                        sum.Price = Math.Round(Convert.ToDouble(DF.multi_listSet.Tables[0].Rows[0]["Price"]), 2);
                        sum.Count = 1;

                        add.Products.Add(sum);

                        suma += Convert.ToDouble(DF.multi_listSet.Tables[0].Rows[0]["Price"]);
                    }
                    catch (IndexOutOfRangeException)
                    {
                        KryptonMessageBox.Show(Zallanex.GUI.Parse("Brak wiersza/y danych"));
                    }
                }
                add.Price = Math.Round(suma, 2);
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProducts(add, 1);
            }
            else
            {
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProduct(DF.find_listSet.Tables[0].Rows[0]["RefNb"].ToString(),
                                                                                designation,
                                                                                DF.find_listSet.Tables[0].Rows[0]["Description"].ToString(),
                                                                                Convert.ToDouble(DF.find_listSet.Tables[0].Rows[0]["Price"]),
                                                                                1,
                                                                                Product.type.baza
                                                                               );
            }
        }

        /// <summary>
        /// The designation is read before the counter changes, so the caller gets the current value
        /// and the next call gets the advanced one. Checkbox 4 picks which box counts: box 1 when
        /// checked, otherwise box 2. For example, boxes "1", "-Q", "5" with box 4 unchecked return
        /// "1-Q5" and leave box 2 at "6".
        /// </summary>
        string BuildDesignation(bool increase)
        {
            string designation = kryptonTextBox1.Text + kryptonTextBox18.Text + kryptonTextBox2.Text;
            if (kryptonCheckBox4.Checked)
            {
                if (increase == true)
                {
                    // Convert.ToInt32 throws on text that is not a whole number, and leading zeros
                    // are lost, so "05" becomes "6".
                    kryptonTextBox1.Text = (Convert.ToInt32(kryptonTextBox1.Text) + 1).ToString();
                }
            }
            else
            {
                if (increase == true)
                {
                    kryptonTextBox2.Text = (Convert.ToInt32(kryptonTextBox2.Text) + 1).ToString();
                }
            }
            return designation;
        }

        /// <summary>
        /// Adds the contents of kryptonDataGridView1 to the selected board in the same way
        /// WstawDoListy2 uses grid 3. The difference is that the designation comes from the counter
        /// text boxes and the product type comes from combo box 9, where index 1 means custom.
        /// </summary>
        public void WstawDoListy()
        {
            if (kryptonListBox2.SelectedItem != null)
            {
                double suma = 0;
                if (kryptonDataGridView1.Rows.Count > 1)
                {
                    string designation = "";
                    // The designation is left empty unless checkbox 1 is checked, and only then
                    // does the counter advance; a picked block being replaced keeps its own.
                    if (kryptonCheckBox1.Checked)
                    {
                        designation = BuildDesignation(true);
                    }
                    else if (BlockBuffer.mode)
                        designation = kryptonTextBox1.Text + kryptonTextBox18.Text + kryptonTextBox2.Text;
                    // Only the parent's type follows combo box 9; children are typed by their
                    // yellow marking alone.
                    Product add = new Product(kryptonDataGridView1.Rows[0].Cells[0].Value.ToString(),
                                              designation,
                                              kryptonDataGridView1.Rows[0].Cells[1].Value.ToString(),
                                              0,
                                              (kryptonComboBox9.SelectedIndex == 1) ? Product.type.custom : Product.type.baza
                                             );

                    add.Count = 1;

                    for (int i = 0; i < kryptonDataGridView1.Rows.Count; i++)
                    {
                        Product sum = new Product();
                        sum.RefNB = kryptonDataGridView1.Rows[i].Cells[0].Value.ToString();
                        sum.Designation = designation;
                        sum.Description = kryptonDataGridView1.Rows[i].Cells[1].Value.ToString();
                        sum.Price = Math.Round(Convert.ToDouble(kryptonDataGridView1.Rows[i].Cells[2].Value), 2);
                        sum.Count = 1;
                        if (kryptonDataGridView1.Rows[i].Cells[1].Style.BackColor == Color.Yellow)
                        {
                            sum.Custom = Product.type.akcesorium;
                        }

                        add.Products.Add(sum);

                        suma += Convert.ToDouble(kryptonDataGridView1.Rows[i].Cells[2].Value);
                    }

                    add.Price = Math.Round(suma, 2);

                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProducts(add, 1);
                }
                else
                {
                    string designation = "";
                    if (kryptonCheckBox1.Checked)
                    {
                        designation = BuildDesignation(true);
                    }
                    else if (BlockBuffer.mode)
                        designation = kryptonTextBox1.Text + kryptonTextBox18.Text + kryptonTextBox2.Text;
                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProduct(kryptonDataGridView1.Rows[0].Cells[0].Value.ToString(),
                                                                                    designation,
                                                                                    kryptonDataGridView1.Rows[0].Cells[1].Value.ToString(),
                                                                                    Convert.ToDouble(kryptonDataGridView1.Rows[0].Cells[2].Value),
                                                                                    1,
                                                                                    (kryptonComboBox9.SelectedIndex == 1) ? Product.type.custom : Product.type.baza
                                                                                   );
                }
            }
            else
            {
                KryptonMessageBox.Show(Zallanex.GUI.Parse("Wybierz rozdzielnicę do której dodasz elementy!!!"));
            }
        }
        /// <summary>
        /// po wcisnieciu na przycisk wyszukaj
        /// </summary>
        public void WstawDoListy1()
        {
            // Works like WstawDoListy, except the designation is always empty and every product,
            // children included, is typed slownik whatever its row colour. Children are not given
            // a designation.
            if (kryptonListBox2.SelectedItem != null)
            {
                double suma = 0;
                if (kryptonDataGridView1.Rows.Count > 1)
                {
                    string designation = "";

                    Product add = new Product(kryptonDataGridView1.Rows[0].Cells[0].Value.ToString(),
                                              designation,
                                              kryptonDataGridView1.Rows[0].Cells[1].Value.ToString(),
                                              0,
                                              Product.type.slownik
                                             );

                    add.Count = 1;

                    for (int i = 0; i < kryptonDataGridView1.Rows.Count; i++)
                    {
                        Product sum = new Product();
                        sum.RefNB = kryptonDataGridView1.Rows[i].Cells[0].Value.ToString();
                        sum.Description = kryptonDataGridView1.Rows[i].Cells[1].Value.ToString();
                        sum.Price = Math.Round(Convert.ToDouble(kryptonDataGridView1.Rows[i].Cells[2].Value), 2);
                        sum.Count = 1;
                        sum.Custom = Product.type.slownik;

                        add.Products.Add(sum);

                        suma += Convert.ToDouble(kryptonDataGridView1.Rows[i].Cells[2].Value);
                    }

                    add.Price = Math.Round(suma, 2);

                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProducts(add, 1);
                }
                else
                {
                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProduct(kryptonDataGridView1.Rows[0].Cells[0].Value.ToString(),
                                                                                    "",
                                                                                    kryptonDataGridView1.Rows[0].Cells[1].Value.ToString(),
                                                                                    Convert.ToDouble(kryptonDataGridView1.Rows[0].Cells[2].Value),
                                                                                    1,
                                                                                    Product.type.slownik
                                                                                   );
                }
            }
            else
            {
                KryptonMessageBox.Show(Zallanex.GUI.Parse("Wybierz rozdzielnicę do której dodasz elementy!!!"));
            }
        }
        #endregion

        #region General

        /// <summary>
        /// When checkbox 2 is checked, no prompt is shown and OK is returned, so callers carry on
        /// as if the user confirmed.
        /// </summary>
        public DialogResult DisplayMessage(string message)
        {
            if (kryptonCheckBox2.Checked)
            {
                return DialogResult.OK;
            }
            else
            {
                return KryptonMessageBox.Show(message, Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            }
        }

        #endregion

        #region Setings
        /// <summary>
        /// Opens the view scale editor on SF.viewscale. On OK, it rewrites view_scale_list in the
        /// settings database from the edited grid, then reloads and rebinds combo box 10.
        /// </summary>
        void KryptonButton7Click(object sender, EventArgs e)
        {
            ScaleBox sbox = new ScaleBox(Zallanex.GUI.Parse("Ustawienia skali widoków"), SF.viewscale);
            if (sbox.ShowDialog() == DialogResult.OK)
            {
                // The handler is detached so that rebinding DataSource and SelectedValue does not
                // call SF.SetViewScale; it is attached again at the end of this block.
                kryptonComboBox10.SelectedIndexChanged -= new EventHandler(KryptonComboBox10SelectedIndexChanged);
                // The dialog hands back its edited grid through Tag.
                KryptonDataGridView tempView = (KryptonDataGridView)sbox.Tag;
                SqlCeConnection cn = new SqlCeConnection("Datasource=" + Application.StartupPath + "\\SCHN_SETTINGS.sdf");
                cn.Open();
                SqlCeCommand cmd = new SqlCeCommand("DELETE * FROM view_scale_list", cn);
                // An error shows its message and the connection is still closed. Rows already
                // deleted or inserted stay, since no transaction wraps them, and the reload below
                // still runs.
                try {
                cmd.ExecuteNonQuery();
                // The loop stops one short of Rows.Count, so the grid's last row is not written.
                for (int i = 0; i < tempView.Rows.Count - 1; i++)
                {
                    cmd.CommandText = "INSERT INTO view_scale_list VALUES (@p0, @p1, @p2, @p3, @p4)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@p0", tempView.Rows[i].Cells[0].Value.ToString());
                    cmd.Parameters.AddWithValue("@p1", tempView.Rows[i].Cells[1].Value.ToString());
                    cmd.Parameters.AddWithValue("@p2", tempView.Rows[i].Cells[2].Value);
                    cmd.Parameters.AddWithValue("@p3", tempView.Rows[i].Cells[3].Value);
                    cmd.Parameters.AddWithValue("@p4", tempView.Rows[i].Cells[4].Value);
                    cmd.ExecuteNonQuery();
                }
                } catch (Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally { cn.Close(); }

                SF.GetViewScales();
                kryptonComboBox10.DataSource = SF.viewscale.Tables[0];
                kryptonComboBox10.DisplayMember = "Description";
                kryptonComboBox10.ValueMember = "Value";
                // The selection is restored from the stored Skala_Widoku option, not from the
                // combo box's earlier value.
                kryptonComboBox10.SelectedValue = SF.appoptions.Tables[0].Rows[0]["Skala_Widoku"];
                kryptonComboBox10.SelectedIndexChanged += new EventHandler(KryptonComboBox10SelectedIndexChanged);
            }
            // The dialog is disposed whether or not it returned OK.
            sbox.Dispose();
        }

        /// <summary>
        /// Same steps as the view scale handler, applied to symbol_scale_list, combo box 11 and the
        /// Skala_Symboli option.
        /// </summary>
        void KryptonButton8Click(object sender, EventArgs e)
        {
            ScaleBox sbox = new ScaleBox(Zallanex.GUI.Parse("Ustawienia skali symboli"), SF.symbolscale);
            if (sbox.ShowDialog() == DialogResult.OK)
            {
                kryptonComboBox11.SelectedIndexChanged -= new EventHandler(KryptonComboBox11SelectedIndexChanged);
                KryptonDataGridView tempView = (KryptonDataGridView)sbox.Tag;
                SqlCeConnection cn = new SqlCeConnection("Datasource=" + Application.StartupPath + "\\SCHN_SETTINGS.sdf");
                cn.Open();
                SqlCeCommand cmd = new SqlCeCommand("DELETE * FROM symbol_scale_list", cn);
                try {
                cmd.ExecuteNonQuery();
                for (int i = 0; i < tempView.Rows.Count - 1; i++)
                {
                    cmd.CommandText = "INSERT INTO symbol_scale_list VALUES (@p0, @p1, @p2, @p3, @p4)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@p0", tempView.Rows[i].Cells[0].Value.ToString());
                    cmd.Parameters.AddWithValue("@p1", tempView.Rows[i].Cells[1].Value.ToString());
                    cmd.Parameters.AddWithValue("@p2", tempView.Rows[i].Cells[2].Value);
                    cmd.Parameters.AddWithValue("@p3", tempView.Rows[i].Cells[3].Value);
                    cmd.Parameters.AddWithValue("@p4", tempView.Rows[i].Cells[4].Value);
                    cmd.ExecuteNonQuery();
                }
                } catch (Exception ex) { KryptonMessageBox.Show(ex.Message);
                } finally { cn.Close(); }

                SF.GetSymbolScales();
                kryptonComboBox11.DataSource = SF.symbolscale.Tables[0];
                kryptonComboBox11.DisplayMember = "Description";
                kryptonComboBox11.ValueMember = "Value";
                kryptonComboBox11.SelectedValue = SF.appoptions.Tables[0].Rows[0]["Skala_Symboli"];
                kryptonComboBox11.SelectedIndexChanged += new EventHandler(KryptonComboBox11SelectedIndexChanged);
            }
            sbox.Dispose();
        }

        /// <summary>
        /// These handlers pass each new value to SF straight away; there is no separate save step.
        /// </summary>
        void KryptonNumericUpDown5ValueChanged(object sender, EventArgs e)
        {
            SF.SetSwitchBoardWork(kryptonNumericUpDown5.Value);
        }

        void KryptonNumericUpDown6ValueChanged(object sender, EventArgs e)
        {
            SF.SetSwitchBoardAdditional(kryptonNumericUpDown6.Value);
        }

        void KryptonNumericUpDown7ValueChanged(object sender, EventArgs e)
        {
            SF.SetSwitchBoardCount(kryptonNumericUpDown7.Value);
        }

        void KryptonComboBox10SelectedIndexChanged(object sender, EventArgs e)
        {
            SF.SetViewScale(Convert.ToDecimal(kryptonComboBox10.SelectedValue));
        }

        void KryptonComboBox11SelectedIndexChanged(object sender, EventArgs e)
        {
            SF.SetSymbolScale(Convert.ToDecimal(kryptonComboBox11.SelectedValue));
        }

        #endregion

        #region Base Management

        void KryptonButton10Click(object sender, EventArgs e)
        {
            List<element> s = new List<element>();

            string[] comment, currency, date, cells;
            StreamReader r = null;

            openFileDialog1.FileName = "";
            // FilterIndex is 1-based, so this selects the dialog's second filter.
            openFileDialog1.FilterIndex = 2;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    r = new StreamReader(new FileStream(openFileDialog1.FileName, FileMode.Open), Encoding.Default);

                    string line = null;

                    // A file with fewer than three lines makes ReadLine return null and Split
                    // throw; the outer catch reports this and returns.
                    comment = r.ReadLine().Split(new string[] { "\t" }, StringSplitOptions.None);
                    if (comment.GetUpperBound(0) != 1 || comment[0] != "@COMMENT")
                    {
                        r.Close();
                        throw new ApplicationException("Niepoprawny format pliku cennika!!!");
                    }

                    currency = r.ReadLine().Split(new string[] { "\t" }, StringSplitOptions.None);
                    if (currency.GetUpperBound(0) != 1 || currency[0] != "@CURRENCY")
                    {
                        r.Close();
                        throw new ApplicationException("Niepoprawny format pliku cennika!!!");
                    }

                    date = r.ReadLine().Split(new string[] { "\t" }, StringSplitOptions.None);
                    if (date.GetUpperBound(0) != 1 || date[0] != "@DATE")
                    {
                        r.Close();
                        throw new ApplicationException("Niepoprawny format pliku cennika!!!");
                    }

                    int i = 0;
                    while ((line = r.ReadLine()) != null)
                    {
                        cells = line.Split(new string[] { "\t" }, StringSplitOptions.None);
                        if (cells.GetUpperBound(0) != 1) throw new ApplicationException("Niepoprawny format pliku cennika!!!\r\n w linii: " + (i + 4));

                        element item = new element();
                        item.numer = cells[0];

                        try
                        {
                            // Prices are stored in hundredths, so "12345" becomes 123.45. Parsing
                            // follows the current culture.
                            item.cena = (Convert.ToDecimal(cells[1]) / 100).ToString();
                        }
                        catch (FormatException ex)
                        {
                            // A bad price stops the whole import. Nothing is passed to Update and
                            // the stored labels are not changed.
                            KryptonMessageBox.Show(ex.Message + "\r\nBłąd pliku tekstowego w linii: " + (i + 4).ToString());
                            if (r != null) r.Close();
                            UseWaitCursor = false;
                            return;
                        }

                        // An entry whose computed price prints as "0" is not imported.
                        if (item.cena != "0")
                        {
                            s.Add(item);
                        }
                        i++;
                    }
                    r.Close();

                }
                catch (Exception ex)
                {
                    KryptonMessageBox.Show(ex.Message + "\n" + ex.Source);
                    if (r != null) r.Close();
                    UseWaitCursor = false;
                    return;
                }

                // The labels and stored actualization details are updated before the dialog is
                // shown, whatever the dialog then does with the list.
                Update u = new Update(s, DF);
                kryptonLabel33.Values.ExtraText = currency[1];
                kryptonLabel34.Values.ExtraText = date[1];
                kryptonLabel35.Values.ExtraText = comment[1];

                SF.SetBaseActualization(currency[1], date[1], comment[1]);
                u.ShowDialog();
                u.Dispose();
            }
        }

        #endregion

        #region ListViewEvents
        /// <summary>
        /// In the first 18 pixels of a row, a click toggles a composite product; elsewhere, a
        /// double-click does. Image index 0 means collapsed and 1 means expanded, and rows with any
        /// other index are ignored.
        /// </summary>
        void ListView1MouseDown(object sender, MouseEventArgs e)
        {
            ListViewItem item = listView1.GetItemAt(e.X, e.Y);
            if (item != null && e.X < 18)
            {
                if (item.ImageIndex == 0)
                {
                    item.ImageIndex = 1;
                    ExpandMulti(item.Index);
                    // Returning here keeps a double-click on the icon area from toggling the same
                    // row twice in one event.
                    return;
                }
                else if (item.ImageIndex == 1)
                {
                    item.ImageIndex = 0;
                    CollapseMulti(item.Index);
                    return;
                }

            }
            if (item != null && e.Clicks == 2)
            {
                if (item.ImageIndex == 0)
                {
                    item.ImageIndex = 1;
                    ExpandMulti(item.Index);
                }
                else if (item.ImageIndex == 1)
                {
                    item.ImageIndex = 0;
                    CollapseMulti(item.Index);
                }
            }
        }
        /// <summary>
        /// GetRealIndex turns the view row into an index in the board's product list. The children
        /// are then inserted directly below the parent, in order, with accessories in yellow.
        /// </summary>
        private void ExpandMulti(int index)
        {
            int realIndex = GetRealIndex(index);

            foreach (Product prod in projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products[realIndex].Products)
            {
                ListViewItem item = new ListViewItem(prod.RefNB);
                item.SubItems.Add(prod.Designation);
                item.SubItems.Add(prod.Description);
                item.SubItems.Add(string.Format("{0:C2}", prod.Price));
                item.SubItems.Add(prod.Count.ToString());
                item.SubItems.Add(string.Format("{0:C2}", prod.Price * prod.Count));

                if (prod.Custom == Product.type.akcesorium) item.BackColor = Color.Yellow;

                // The pre-increment moves the insert point down each time, so children keep their
                // list order under the parent.
                listView1.Items.Insert(index = index + 1, item);
            }
        }
        /// <summary>
        /// Removes one row directly below the parent for each child. This relies on the child rows
        /// still sitting there, and on the child count being the same as when the product was
        /// expanded.
        /// </summary>
        private void CollapseMulti(int index)
        {
            int realIndex = GetRealIndex(index);

            foreach (Product prod in projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products[realIndex].Products)
            {
                listView1.Items.RemoveAt(index + 1);
            }
        }
        #endregion
    }
}
