/*
 * Handles the main form's side panels: it splits a designation into symbol, number and rating text
 * boxes, and keeps two browsable histories in `projekt`, one of selection states and one of
 * designation texts. It also reads and writes product prices in the local SQL Server Compact
 * library file. Accessories of the product selected in `kryptonListBox1` are listed in
 * `kryptonDataGridView2`. Double-clicking one of them copies it into `kryptonDataGridView1` as a
 * yellow row, and `RecalcGrid` then re-totals the price. The remaining handlers open the help PDF,
 * copy the grid to the clipboard, run CAD layer commands, edit languages and preview accessory
 * drawings.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ComponentFactory.Krypton.Toolkit;
using static Zallanex.Automation;

namespace Zallanex {
	public partial class MainForm : ComponentFactory.Krypton.Toolkit.KryptonForm {

        /// <summary>
        /// Splits `BlockBuffer.designation` into letter symbol, number part and rating.
        /// `kryptonCheckBox4` records whether the letters lead (false) or trail (true). An empty
        /// designation clears all three boxes.
        /// </summary>
        private void ParseDesignation() {
            string symbolType = "";
            string symbolNB = "";
            string rating = "";

            char[] stops = { ',', '.' };
            int indexOfStop;
            int p = 0;

            if (BlockBuffer.designation.Length > 0) {
                // Znajdź symbol
                if (char.IsLetter(BlockBuffer.designation[0]))
                {    // Z przodu                
                    this.kryptonCheckBox4.Checked = false;
                    // Advances `p` past the leading letters. The `Length-1 > p` guard stops the
                    // scan on the last character, so `p` never reaches the string length.
                    while (char.IsLetter(BlockBuffer.designation[p]) && BlockBuffer.designation.Length-1 > p)
                    {
                        p++;
                    }
                    indexOfStop = BlockBuffer.designation.IndexOfAny(stops);
                    if (indexOfStop != -1)
                    {
                        symbolType = BlockBuffer.designation.Substring(0, p);
                        // The number part runs from the end of the letters up to and including the
                        // first ',' or '.'. For "C1,5", `p` is 1 and `indexOfStop` is 2, giving
                        // symbol "C", number "1," and rating "5". Without a stop, "C16" gives
                        // symbol "C" and rating "16".
                        symbolNB = BlockBuffer.designation.Substring(p, indexOfStop - p + 1);
                        rating = BlockBuffer.designation.Substring(indexOfStop + 1);
                    }
                    else
                    {
                        symbolType = BlockBuffer.designation.Substring(0, p);
                        rating = BlockBuffer.designation.Substring(p);
                    }
                }
                else { // Z tyłu
                    this.kryptonCheckBox4.Checked = true;
                    indexOfStop = BlockBuffer.designation.IndexOfAny(stops);
                    // Walks `p` back from the end over trailing letters, then turns it into the
                    // count of trailing letters. For "16C" the loop ends at `p`=2, so `p` becomes
                    // 1.
                    p = BlockBuffer.designation.Length;
                    while (char.IsLetter(BlockBuffer.designation[p-1]) && p > 0)
                        p--;
                    p = BlockBuffer.designation.Length - p;
                    if (indexOfStop != -1)
                    {
                        symbolType = BlockBuffer.designation.Substring(0, indexOfStop);
                        // Trailing-letter layout. For "1,5C", `indexOfStop` is 1 and `p` is 1,
                        // giving symbol "1", number ",5" (starting at the stop) and rating "C".
                        // Without a stop, "16C" gives symbol "16" and rating "C".
                        symbolNB = BlockBuffer.designation.Substring(indexOfStop, BlockBuffer.designation.Length - indexOfStop - p);
                        rating = BlockBuffer.designation.Substring(BlockBuffer.designation.Length - p);
                    }
                    else
                    {
                        symbolType = BlockBuffer.designation.Substring(0, BlockBuffer.designation.Length - p);
                        rating = BlockBuffer.designation.Substring(BlockBuffer.designation.Length - p);
                    }
                }   
            }

            this.kryptonTextBox1.Text = symbolType;
            this.kryptonTextBox18.Text = symbolNB;
            this.kryptonTextBox2.Text = rating;
        }

		void HelpDisplay()
		{
			// Looks for Help.pdf in the application folder and opens it with whatever program the
			// system associates with PDF files. A missing file or a launch error is reported in a
			// message box instead of being thrown.
			FileInfo fi = new FileInfo(Application.StartupPath+@"\Help.pdf");
			
			if (fi.Exists)
			{
				try
				{
					Process.Start(Application.StartupPath+@"\Help.pdf");
				}
				catch (Exception exc)
				{
					KryptonMessageBox.Show(exc.Message);
				}	
			}
			else
			{
                KryptonMessageBox.Show("Nie znaleziono pliku pomocy.\r\nUpewnij się, że istnieje plik \"Help.pdf\"\r\nw katalogu głównym aplikacji");
			}
		}

		/// <summary>
		/// F1 on the form opens the same help as `MainButton8Click`.
		/// </summary>
		void MainFormKeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.F1)HelpDisplay();
		}
		
		void MainButton8Click(object sender, EventArgs e) {
			HelpDisplay();
		}

		/// <summary>
		/// A right mouse button release anywhere on the grid opens `kryptonContextMenu4`.
		/// </summary>
		void KryptonDataGridView1MouseUp(object sender, MouseEventArgs e) {
			if(e.Button == System.Windows.Forms.MouseButtons.Right) {
				// CONTEXT MENU
				kryptonContextMenu4.Show(null);
			}
		}
		
		/// <summary>
		/// Ctrl+C on the grid runs the same copy as the context menu item.
		/// </summary>
		void KryptonDataGridView1KeyDown(object sender, KeyEventArgs e) {
			if(e.Control) {
				// Ctrl+C; KeyCode, as under Mono KeyValue carries the modifiers.
				if(e.KeyCode == Keys.C) {
					KryptonMessageBox.Show("COPY TO CLIPBOARD");
					ContextMenuItem26Click(null,null);
				}
			}
		}
		
		/// <summary>
		/// Builds one clipboard line per grid row: the three cells are joined by tabs and each line
		/// ends with CRLF, so spreadsheets paste it as three columns. An empty grid produces an
		/// empty string, and the clipboard is then left untouched.
		/// </summary>
		void ContextMenuItem26Click(object sender, EventArgs e) {
			// COPY TO CLIPBOARD
			string schowek = "";
			
			for (int row = 0; row < kryptonDataGridView1.Rows.Count; row++) {
                schowek = schowek + kryptonDataGridView1.Rows[row].Cells[0].Value.ToString() + "\t";
				schowek = schowek + kryptonDataGridView1.Rows[row].Cells[1].Value.ToString() + "\t";
				schowek = schowek + kryptonDataGridView1.Rows[row].Cells[2].Value.ToString() + "\r\n";
            }
			
			if (schowek != "")
				Clipboard.SetText(schowek);
		}


		/// <summary>
		/// Sorts the list with `Sort(7, true)` and redraws it through `RefreshList`.
		/// </summary>
		void ContextMenuItem22Click(object sender, EventArgs e) {
            Sort(7, true);
            RefreshList();
        }
		
		/// <summary>
		/// Restores a saved selection state. Each entry in `projekt.buffer` holds ten indices, in
		/// order: category, subcategory, product list, then `param1Combo` to `param7Combo`. The
		/// entry at `projekt.index` is used, so that index must be valid whenever `buffer` is
		/// non-empty.
		/// </summary>
		void SetPrevNext()
		{
			int[] setNext = projekt.buffer[projekt.index];
            catCombo.SelectedIndex = setNext[0];
            subcatCombo.SelectedIndex = setNext[1];
            kryptonListBox1.SelectedIndex = setNext[2];
            param1Combo.SelectedIndex = setNext[3];
            param2Combo.SelectedIndex = setNext[4];
            param3Combo.SelectedIndex = setNext[5];
            param4Combo.SelectedIndex = setNext[6];
            param5Combo.SelectedIndex = setNext[7];
            param6Combo.SelectedIndex = setNext[8];
            param7Combo.SelectedIndex = setNext[9];
		}
		
		/// <summary>
		/// Steps back one entry in the selection history, stopping at the first entry. The state is
		/// re-applied even when the index did not move.
		/// </summary>
		void ToolStripButton4Click(object sender, EventArgs e)
		{
			if(projekt.buffer.Count > 0)
			{
				if(projekt.index > 0)
					projekt.index--;
				
				SetPrevNext();
			}
		}
		
		/// <summary>
		/// Steps forward one entry in the selection history, stopping at the last entry.
		/// </summary>
		void ToolStripButton5Click(object sender, EventArgs e)
		{
			if(projekt.buffer.Count > 0)
			{
				if(projekt.index < projekt.buffer.Count-1)
					projekt.index++;
				
				SetPrevNext();
			}
		}

        /// <summary>
        /// The split button's main part behaves like `ToolStripButton1`.
        /// </summary>
        void ToolStripSplitButton1ButtonClick(object sender, EventArgs e) {
            ToolStripButton1Click(null, null);
        }

        /// <summary>
        /// Opens the `Dodaj` dialog on a new `Product`. On OK, the filled product is added to the
        /// switchboard at the index selected in `kryptonListBox2`, and the list is redrawn. Without
        /// a selected switchboard, only a message is shown.
        /// </summary>
        void KryptonButton15Click(object sender, EventArgs e) {
            if (kryptonListBox2.SelectedItem != null) {
                Product prod = new Product();
                Dodaj dial = new Dodaj(prod);
                dial.ShowDialog();
                if (dial.DialogResult == DialogResult.OK) {
                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProduct(prod);
                    this.RefreshList();
                }
                dial.Dispose();
                GC.Collect();
            } else {
                KryptonMessageBox.Show(GUI.Parse("Wybierz rozdzielnicę do której dodasz elementy!!!"));
            }
        }
        void KryptonButton16Click(object sender, EventArgs e) {
            // Writes the price from `kryptonTextBox20` for the reference number in
            // `kryptonTextBox19` into both price columns of `Prod`, then into both of `Multiref`.
            string connStr = "Datasource=" + Application.StartupPath + @"\SCHN_LIBRARY.sdf";
            SqlCeConnection scon = null;
            SqlCeCommand scmd = null;
            int rowsAffected = 0;
            try {
                scon = new SqlCeConnection(connStr);
                scmd = new SqlCeCommand();
                scon.Open();
                scmd.Connection = scon;
                scmd.CommandText = "UPDATE Prod SET Price = @price, net_price = @price WHERE RefNb = @refNb";
                // Commas are turned into dots so that a locally typed decimal such as "12,50" is
                // sent as "12.50".
                scmd.Parameters.AddWithValue("@price", this.kryptonTextBox20.Text.Replace(',', '.'));
                scmd.Parameters.AddWithValue("@refNb", this.kryptonTextBox19.Text);
                scmd.CommandType = CommandType.Text;
                rowsAffected += scmd.ExecuteNonQuery();
                // The second statement reuses the same command and its two parameters; only the
                // SQL text changes. `rowsAffected` therefore totals matches from both tables.
                scmd.CommandText = "UPDATE Multiref SET Price = @price, Prize = @price WHERE RefNb = @refNb";
                rowsAffected += scmd.ExecuteNonQuery();
            } catch (Exception ex) {
                KryptonMessageBox.Show(ex.Message + "\n" + ex.TargetSite);
            } finally {
                // The `finally` block always reports the row count (zero if the update failed) and
                // re-runs the product selection handler so the display reflects the new price.
                KryptonMessageBox.Show(GUI.Parse("Zaktualizowano") + ": " + rowsAffected + " " + GUI.Parse("wiersz/y"));
                scon.Close();
                scmd.Dispose();
                scon.Dispose();
                KryptonListBox1SelectedIndexChanged(null, null);
            }
        }
        void KryptonButton17Click(object sender, EventArgs e) {
            // Looks up the price for the reference number, first in `Prod` and then in `Multiref`.
            // Each matching row overwrites the text box, so a `Multiref` price wins over a `Prod`
            // price. If nothing matched, the box is cleared in `finally`.
            string connStr = "Datasource=" + Application.StartupPath + @"\SCHN_LIBRARY.sdf";
            SqlCeConnection scon = null;
            SqlCeDataAdapter da = null;
            DataSet ds = null;
            int rowsAffected = 0;
            try {
                scon = new SqlCeConnection(connStr);
                scon.Open();
                da = new SqlCeDataAdapter("SELECT Price from prod WHERE RefNb = @refNb", scon);
                da.SelectCommand.Parameters.AddWithValue("@refNb", this.kryptonTextBox19.Text);
                ds = new DataSet();
                da.Fill(ds);
                foreach (DataRow row in ds.Tables[0].Rows) {
                    rowsAffected++;
                    this.kryptonTextBox20.Text = row[0].ToString();
                }
                da = new SqlCeDataAdapter("SELECT Price FROM Multiref WHERE RefNb = @refNb", scon);
                da.SelectCommand.Parameters.AddWithValue("@refNb", this.kryptonTextBox19.Text);
                ds = new DataSet();
                da.Fill(ds);
                foreach (DataRow row in ds.Tables[0].Rows) {
                    rowsAffected++;
                    this.kryptonTextBox20.Text = row[0].ToString();
                }
            } catch (Exception ex) {
                KryptonMessageBox.Show(ex.Message + "\n" + ex.TargetSite);
            } finally {
                KryptonMessageBox.Show(GUI.Parse("Znaleziono") + ": " + rowsAffected + " " + GUI.Parse("wiersz/y"));
                if (rowsAffected == 0)
                    this.kryptonTextBox20.Text = "";
                scon.Close();
                scon.Dispose();
                if (da != null) da.Dispose();
                if (ds != null) ds.Dispose();
            }
        }

        void ToolStripButton6Click(object sender, EventArgs e) {
            // Sorts the layers in the CAD program returned by `CadList.getCad`. When no CAD is
            // available it returns at once. The next two handlers follow the same pattern to turn
            // layers on and off.
            ICad cad = CadList.getCad();
            if (cad == null) return;
            cad.sortujWarstwy();
        }
        void ToolStripButton8Click(object sender, EventArgs e) {
            ICad cad = CadList.getCad();
            if (cad == null) return;
            cad.LayersOn();
        }
        void ToolStripButton9Click(object sender, EventArgs e) {
            ICad cad = CadList.getCad();
            if (cad == null) return;
            cad.LayersOff();
        }

        void KryptonButton19Click(object sender, EventArgs e) {
            // Opens the `Insert` dialog on `DF`. On OK the data is reloaded under a wait cursor.
            // `Application.DoEvents` lets the cursor change paint before and after the blocking
            // `Reload`.
            Insert ui = new Insert(this.DF, this);
            ui.ShowDialog();
            if (ui.DialogResult == DialogResult.OK) {
                this.UseWaitCursor = true;
                Application.DoEvents();
                this.Reload();
                this.UseWaitCursor = false;
                Application.DoEvents();
            }
            ui.Dispose();
            GC.Collect();
        }
        /// <summary>
        /// Deletion is allowed only while the "Produkty użytkownika" category is shown. The product
        /// removed is the one whose `RefNb` is in `rows[0]`, and the data is then reloaded.
        /// </summary>
        void KryptonButton18Click(object sender, EventArgs e) {
            if (this.catCombo.Text == "Produkty użytkownika") {
                this.UseWaitCursor = true;
                Application.DoEvents();
                this.DF.RemoveProd(this.rows[0]["RefNb"].ToString());
                this.Reload();
                this.UseWaitCursor = false;
                Application.DoEvents();
            }
            else {
                KryptonMessageBox.Show(GUI.Parse("Zaznacz symbol użytkownika do usunięcia"));
            }
        }
        /// <summary>
        /// The two check buttons act as a pair: this one hides the accessories grid and shows the
        /// product preview through `Podglad`.
        /// </summary>
        void KryptonCheckButton1Click(object sender, EventArgs e) {
            this.kryptonCheckButton1.Checked = true;
            this.kryptonCheckButton2.Checked = false;
            this.kryptonDataGridView2.Visible = false;
            this.Podglad();
        }
		void KryptonCheckButton2Click(object sender, EventArgs e)
		{
			// Shows the accessories grid and fills it for the current product.
			this.kryptonCheckButton1.Checked = false;
			this.kryptonCheckButton2.Checked = true;
			this.kryptonDataGridView2.Visible = true;
			this.GetAccessories();
		}
		
		void GetAccessories()
		{
			// The list box index is used as a row index into the product table, so both must keep
			// the same order. With no product selected the list stays empty.
			if (this.kryptonListBox1.SelectedIndex < 0) { this.kryptonDataGridView2.Rows.Clear(); return; }
			// `GetAccessories_list` fills `DF.accessories_listSet` for the selected product's
			// "Product" value. The grid is then rebuilt with a running number starting at 1,
			// followed by the reference, description and price.
			this.DF.GetAccessories_list(this.DF.prod_product_listSet.Tables[0].Rows[this.kryptonListBox1.SelectedIndex]["Product"].ToString());
			this.kryptonDataGridView2.Rows.Clear();
			int rowKrypton = 1;
			foreach(DataRow row in this.DF.accessories_listSet.Tables[0].Rows)
			{
				this.kryptonDataGridView2.Rows.Add(new object[] {rowKrypton, row["RefNb"],row["Description"],row["Price"]});
				rowKrypton++;
			}
		}

        void KryptonButton22Click(object sender, EventArgs e) {
            // After the language editor closes with OK, the language combo is refilled from the
            // columns of `SF.languages`. Column 0 is skipped, so it is not offered as a language.
            TranslationBox dialog = new TranslationBox(GUI.Parse("Edycja języków"));

            if (dialog.ShowDialog() == DialogResult.OK) {
                // The selection handler is detached while items are cleared and re-added, then
                // re-attached before the saved language is selected, so that only the final
                // selection fires it.
                this.kryptonComboBox12.SelectedIndexChanged -= new System.EventHandler(KryptonComboBox12SelectedIndexChanged);
                this.kryptonComboBox12.Items.Clear();
                this.SF.GetLanguages();
                for (int item = 1; item < this.SF.languages.Tables[0].Columns.Count; item++) {
                    this.kryptonComboBox12.Items.Add(this.SF.languages.Tables[0].Columns[item].ColumnName);
                }
                this.kryptonComboBox12.SelectedIndexChanged += new System.EventHandler(KryptonComboBox12SelectedIndexChanged);
                // `LanguageId` is 1-based. With items "PL" and "EN" and `LanguageId` 2,
                // `SelectedIndex` becomes 1. An id larger than the item count falls back to index
                // 1.
                if (this.kryptonComboBox12.Items.Count >= (int)this.SF.appoptions.Tables[0].Rows[0]["LanguageId"])
                    this.kryptonComboBox12.SelectedIndex = (int)this.SF.appoptions.Tables[0].Rows[0]["LanguageId"] - 1;
                else
                    this.kryptonComboBox12.SelectedIndex = 1;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Steps back through the designation history, stopping at the first entry, and shows that
        /// entry.
        /// </summary>
        void KryptonButton20Click(object sender, EventArgs e) {
            if (projekt.desbuffer.Count > 0) {
                if (projekt.desindex > 0)
                    projekt.desindex--;
                this.SetDesText();
            }
        }

        /// <summary>
        /// Steps forward through the designation history, stopping at the last entry.
        /// </summary>
        void KryptonButton21Click(object sender, EventArgs e) {
            if (this.projekt.desbuffer.Count > 0) {
                if (this.projekt.desindex < this.projekt.desbuffer.Count - 1)
                    this.projekt.desindex++;
                this.SetDesText();
            }
        }

        /// <summary>
        /// Stores the three designation boxes in `projekt.desbuffer`. Entries are keyed by symbol
        /// plus number: a match only has its rating replaced, and the history position does not
        /// move. A new key is appended and becomes the current entry.
        /// </summary>
        void SaveDesc() {
            bool dobufforze = false;
            foreach (string[] item in projekt.desbuffer) {
                if (item[0] == this.kryptonTextBox1.Text && item[1] == this.kryptonTextBox18.Text) {
                    dobufforze = true;
                    item[2] = this.kryptonTextBox2.Text;
                }
            }
            if (!dobufforze) {
                projekt.desbuffer.Add(new string[] {
                    this.kryptonTextBox1.Text,
                    this.kryptonTextBox18.Text,
                    this.kryptonTextBox2.Text
                });
                this.projekt.desindex = this.projekt.desbuffer.Count - 1;
            }
        }

        /// <summary>
        /// Copies the current history entry back into the symbol, number and rating boxes.
        /// `desindex` must point inside `desbuffer`.
        /// </summary>
        void SetDesText() {
            string[] setdescNext = projekt.desbuffer[projekt.desindex];
            this.kryptonTextBox1.Text = setdescNext[0];
            this.kryptonTextBox18.Text = setdescNext[1];
            this.kryptonTextBox2.Text = setdescNext[2];
        }

		/// <summary>
		/// Only yellow rows, the accessories added from the second grid, can be removed by
		/// double-click. The total is then recomputed.
		/// </summary>
		void KryptonDataGridView1DoubleClick(object sender, EventArgs e)
		{
			if(kryptonDataGridView1.SelectedRows[0].Cells[0].Style.BackColor == Color.Yellow) {
				kryptonDataGridView1.Rows.RemoveAt(kryptonDataGridView1.SelectedRows[0].Index);
				this.RecalcGrid();
            }
		}
		
		/// <summary>
		/// Sums the third column of every row and shows the result in the header as currency with
		/// two decimals. Both parsing and formatting use the current culture.
		/// </summary>
		void RecalcGrid() {
			double Price = 0;
			for(int grid = 0; grid < kryptonDataGridView1.Rows.Count; grid++) {
                Price = Price + Convert.ToDouble(kryptonDataGridView1.Rows[grid].Cells[2].Value.ToString());
            }
			kryptonHeaderGroup2.ValuesSecondary.Heading = String.Format(GUI.Parse("Cena") + ": {0:C2}" ,Price);
		}

        /// <summary>
        /// Collapses every expanded multi-entry, where image 1 marks expanded and image 0 marks
        /// collapsed.
        /// </summary>
        void ButtonSpecHeaderGroup7Click(object sender, EventArgs e) {
            foreach (ListViewItem tempList in listView1.Items)
            {
                if (tempList.ImageIndex == 1)
                {
                    tempList.ImageIndex = 0;
                    this.CollapseMulti(tempList.Index);
                }
            }
        }

        /// <summary>
        /// Expands every collapsed multi-entry and switches its image to the expanded one.
        /// </summary>
        void ButtonSpecHeaderGroup8Click(object sender, EventArgs e) {
            foreach (ListViewItem tempList in listView1.Items)
            {
                if (tempList.ImageIndex == 0)
                {
                    tempList.ImageIndex = 1;
                    this.ExpandMulti(tempList.Index);
                }
            }
        }

        /// <summary>
        /// Header clicks (row -1) are ignored. The accessory is found in `DF.accessories_listSet`
        /// by the reference in cell 1, since cell 0 holds the running number.
        /// </summary>
        void KryptonDataGridView2CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex > -1)
            {
                int index;
                DataRow[] Dres = DF.accessories_listSet.Tables[0].Select("RefNb = " + DF.QuotedStr(kryptonDataGridView2.SelectedRows[0].Cells[1].Value.ToString()));
                if (Dres.GetLength(0) > 0)
                {
                    // The accessory is added to the main grid with all three cells coloured
                    // yellow. This colour is what later allows double-click removal. `RecalcGrid`
                    // then includes its price.
                    index = kryptonDataGridView1.Rows.Add(new object[] { Dres[0]["RefNb"], Dres[0]["Description"], Dres[0]["Price"] });
                    kryptonDataGridView1.Rows[index].Cells[0].Style.BackColor = Color.Yellow;
                    kryptonDataGridView1.Rows[index].Cells[1].Style.BackColor = Color.Yellow;
                    kryptonDataGridView1.Rows[index].Cells[2].Style.BackColor = Color.Yellow;
                    Application.DoEvents();
                    this.RecalcGrid();
                }
            }
        }

        void KryptonDataGridView2SelectionChanged(object sender, EventArgs e) {
            PodgladAcc();
        }
        private void PodgladAcc() {
            if (kryptonDataGridView2.SelectedRows.Count > 0)
            {
                string path;
                DataRow[] Dres = DF.accessories_listSet.Tables[0].Select("RefNb = " + DF.QuotedStr(kryptonDataGridView2.SelectedRows[0].Cells[1].Value.ToString()));
                if (this.catCombo.Text == "Produkty użytkownika")
                    path = Application.StartupPath + @"\library\user\";
                else
                    path = Application.StartupPath + @"\library\prod_" + rows[0]["CategoryID"].ToString() + @"\";
                string dumpPath;
                dumpPath = Application.StartupPath + @"\library\no_view.wmf";
                // Backslashes are swapped for the platform separator, so the same paths also work
                // where the separator is '/'.
                path = path.Replace('\\', Path.DirectorySeparatorChar);
                dumpPath = dumpPath.Replace('\\', Path.DirectorySeparatorChar);

                string test_path;
                test_path = Dres[0]["BlockNameWMF"].ToString();

                // When the accessory has no drawing file, `no_view.wmf` is shown instead.
                if (File.Exists(path + test_path + ".wmf")) this.pictureBox1.Load(path + test_path + ".wmf");
                else this.pictureBox1.Load(dumpPath);
            }
        }

	}
}
