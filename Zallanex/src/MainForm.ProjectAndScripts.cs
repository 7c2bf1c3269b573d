/*
 * Manages the main form's project file, its switchboards and products, and the script files
 * exchanged with a CAD program. Projects are saved and opened as XML through XmlSerializer, and
 * projekt is the in-memory model that every handler here shares. kryptonListBox2 lists the
 * switchboards in the same order as projekt.SwitchBoards, and listView1 shows the products of the
 * switchboard selected there. Handlers change the model first and then rebuild or patch the
 * visible lists, so the two index spaces have to stay aligned. GenerateINScript and
 * GenerateOUTScript write put.scr and get.scr next to the executable, while MainFormLoad and
 * Reload read the database and settings into the controls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using HWND = System.IntPtr;
using HKL = System.IntPtr;
using System.Security.Cryptography;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
using System.Data.SqlServerCe;
using NDde.Client;
using NDde;
using System.Diagnostics;
using Zallanex.Properties;


namespace Zallanex
{
	public partial class MainForm : KryptonForm
	{
		/// <summary>
		/// Saves projekt as XML to project_name_path. With no path set yet it hands over to
		/// KryptonButton3Click and stops. Otherwise GetTextBoxes runs before the model is
		/// serialized, and FileMode.Create replaces any existing content of the file.
		/// </summary>
		private void KryptonButton14Click(object sender, EventArgs e)
		{
			if (projekt.project_name_path == "") {
				KryptonButton3Click(null, null);
				return;
			}
			base.UseWaitCursor = true;
			GetTextBoxes();
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(Project));
			FileStream fileStream = null;
			try {
				fileStream = new FileStream(projekt.project_name_path, FileMode.Create);
				xmlSerializer.Serialize(fileStream, this.projekt);
			} catch (Exception ex) {
				// Errors are only reported, with source and stack trace, and TitlesRefresh below
				// still runs after a failed save.
				KryptonMessageBox.Show(ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace);
			} finally {
				// The finally block restores the cursor and releases the file even when Serialize
				// throws.
				base.UseWaitCursor = false;
				if (fileStream != null)
					fileStream.Close();
			}
			TitlesRefresh();
		}

		
		
		#region ------------------------------- OTWORZ --------------------------------------------
		/// <summary>
		/// Opens a project after asking about the current one: Yes saves through
		/// KryptonButton14Click, Cancel aborts, and No continues without saving.
		/// </summary>
		void KryptonButton4Click(object sender, EventArgs e)
		{
			DialogResult result = KryptonMessageBox.Show(GUI.Parse("Zapisać bieżący projekt?"), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
				KryptonButton14Click(null, null);
			else if (result == DialogResult.Cancel)
				return;
			// Clearing FileName keeps the dialog from proposing the previously chosen file.
			openFileDialog1.FileName = "";
			openFileDialog1.DefaultExt = "xml";
			openFileDialog1.FilterIndex = 1;
			
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				base.UseWaitCursor = true;
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(Project));
				FileStream fileStream = null;
				try {
					// If the file cannot be opened the method returns before touching projekt, so
					// the current project stays loaded.
					fileStream = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
				} catch (Exception ex) {
					KryptonMessageBox.Show(ex.Message + "\n" + ex.Source);
					base.UseWaitCursor = false;
					return;
				}
				try {
					// projekt is replaced only after Deserialize returns, so a malformed file also
					// leaves the old model in place. Setting the path afterwards makes later saves
					// write back to the file just opened.
					projekt = (Project)xmlSerializer.Deserialize(fileStream);
					projekt.project_name_path = openFileDialog1.FileName;
				} catch (Exception ex) {
					KryptonMessageBox.Show(ex.Message + "\n" + ex.Source);
					fileStream.Close();
					base.UseWaitCursor = false;
					return;
				} finally {
					fileStream.Close();
				}
				// Both views are emptied before being refilled from the new model, so no rows from
				// the previous project remain.
				kryptonListBox2.Items.Clear();
				listView1.Items.Clear();

				SetTextBoxes();

				// Rounding reaches top-level products and their direct sub-products only, and
				// deeper levels keep their stored prices. For example, 12.3456 becomes 12.35.
				foreach (SwitchBoard sw in projekt.SwitchBoards) {
					foreach (Product spec in sw.Products) {
						// Zaokraglanie ceny do 2-ch miejsc po przecinku
						spec.Price = Math.Round(spec.Price, 2);

						foreach (Product spec1 in spec.Products) {
							spec1.Price = Math.Round(spec1.Price, 2);
						}
					}
				}

				foreach (SwitchBoard swbrd in projekt.SwitchBoards) {
					KryptonListItem item1 = new KryptonListItem();
					item1.ShortText = swbrd.swbrd_name;
					// The count is shown in angle brackets, so a switchboard with count 3 displays
					// "<3>".
					item1.LongText = "<" + swbrd.swbrd_count + ">";
					kryptonListBox2.Items.Add(item1);
				}
				
				// RefreshList indexes SwitchBoards by SelectedIndex, so it runs only once an entry
				// exists and is selected. A project without switchboards leaves listView1 empty.
				if (kryptonListBox2.Items.Count > 0) {
					kryptonListBox2.SelectedIndex = 0;
					RefreshList();
				}
				
				base.UseWaitCursor = false;
				TitlesRefresh();
			}
		}
		#endregion
		
		#region ---------------------------- GORA/DOL 1 ---------------------------------------------
		/// <summary>
		/// Moves the selected product one place down in the current switchboard. The last product
		/// is left where it is.
		/// </summary>
		void ButtonSpecHeaderGroup3Click(object sender, EventArgs e)
		{
			if (listView1.SelectedIndices.Count > 0) {
				int i = GetRealIndex(listView1.SelectedIndices[0]);
				if (i != projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.Count - 1) {
					// The product is inserted again two places further on and the old copy is
					// removed. For [A,B,C] with i=0: insert at 2 gives [A,B,A,C], and RemoveAt(0)
					// gives [B,A,C].
					projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.Insert(i + 2,
					                                                                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products[i]);
					projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.RemoveAt(i);
					
					RefreshList();							// odswieza zawartosc listy
					// RefreshList adds rows in Products order, so row i+1 is the moved product's
					// new position.
					listView1.Items[i + 1].Selected = true;	// zaznacza element
					listView1.Items[i + 1].EnsureVisible();	// przewija liste do widoku
				}
			}
		}
		#endregion
		
		#region ---------------------------- GORA/DOL 2 ---------------------------------------------
		/// <summary>
		/// Moves the selected product one place up, and the first product cannot move. For [A,B,C]
		/// with i=2: insert at 1 gives [A,C,B,C], and RemoveAt(3) gives [A,C,B].
		/// </summary>
		void ButtonSpecHeaderGroup4Click(object sender, EventArgs e)
		{
			if (listView1.SelectedIndices.Count > 0) {
				int i = GetRealIndex(listView1.SelectedIndices[0]);
				if (i != 0) {
					projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.Insert(i - 1,
					                                                                    projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products[i]);
					projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.RemoveAt(i + 1);
					
					RefreshList();							// odswieza zawartosc listy
					listView1.Items[i - 1].Selected = true;	// zaznacza element
					listView1.Items[i - 1].EnsureVisible(); // przewija liste do widoku
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Renames the selected switchboard through an InputBox that starts with the current name.
		/// Empty input is ignored, and the model and the list entry are both updated.
		/// </summary>
		void ContextMenuItem8Click(object sender, EventArgs e)
		{
			if (kryptonListBox2.SelectedItem != null) {
				using (InputBox ib = new InputBox(GUI.Parse("Zmiana nazwy rozdzielnicy"),
				                                  ((KryptonListItem)kryptonListBox2.SelectedItem).ShortText,
				                                  0)) {
					if (ib.ShowDialog() == DialogResult.OK) {
						if (ib.inputTextBox1.Text != "") {
							projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_name = ib.inputTextBox1.Text;
							((KryptonListItem)kryptonListBox2.SelectedItem).ShortText = projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_name;
							// The entry's ShortText is changed in place, so the list box is
							// redrawn explicitly.
							kryptonListBox2.Refresh();
							TitlesRefresh();
						}
					}
				}
			}
		}
		
		#region ---------------- USUN WSZYSTKIE ROZDZIELNICE -----------------------------------------
		/// <summary>
		/// Clears the model and both views together, so no rows refer to removed switchboards.
		/// CreateSwitchboards(1) then rebuilds a single switchboard so later handlers have an entry
		/// to select.
		/// </summary>
		void ContextMenuItem11Click(object sender, EventArgs e)
		{
			if (DisplayMessage(GUI.Parse("Czy usunąć wszystkie rozdzielnice?")) == DialogResult.OK) {
				projekt.SwitchBoards.Clear();
				kryptonListBox2.Items.Clear();
				listView1.Items.Clear();
				CreateSwitchboards(1);
				TitlesRefresh();
				CenaZestawienia();
			}
		}
		#endregion
		
		#region ------------------------- ZMIEN ILOSC ROZDZIELNIC ------------------------------------
		/// <summary>
		/// Edits the selected switchboard's count, starting from its current value. Casting the
		/// decimal to int drops any fraction, and TitlesRefresh runs even when the dialog is
		/// cancelled.
		/// </summary>
		void ContextMenuItem12Click(object sender, EventArgs e)
		{
			if (kryptonListBox2.SelectedItem != null) {
				using (InputBox ib = new InputBox(GUI.Parse("Zmiana ilości rozdzielnic"),
				                                  "",
				                                  projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_count)) {
					if (ib.ShowDialog() == DialogResult.OK) {
						projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_count = ((int)ib.inputNumericUpDown1.Value);
					}
				}
				TitlesRefresh();
			}
		}
		#endregion
		
		/// <summary>
		/// Deletes every selected product after confirmation, calling Renum with each index before
		/// that product is removed.
		/// </summary>
		void ContextMenuItem1Click(object sender, EventArgs e)
		{
			if (listView1.SelectedIndices.Count > 0) {
				if (DisplayMessage(GUI.Parse("Czy usunąć zaznaczoną pozycję?")) == DialogResult.OK) {
					List<int> selIndex = new List<int>();
					selIndex = GetRealIndexes();
					int xi = selIndex.Count;
					// Walks the indexes from the last to the first, so removing one does not shift
					// those still to be removed, as long as GetRealIndexes returns them in
					// ascending order. For [1,3], index 3 goes first, then index 1.
					while (xi > 0) {
						projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Renum(selIndex[xi - 1]);
						projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.RemoveAt(selIndex[xi - 1]);
						xi--;
					}
					RefreshList();
				}
			}
		}
		
		#region -------------------------------------------- ODSWIERZANIE LISTY -------------------------------------
		/// <summary>
		/// Metoda odswiezajaca zawartosc listview listy specyfikacji
		/// </summary>
		public void RefreshList()
		{
			// Requires a selected switchboard, because SelectedIndex addresses
			// projekt.SwitchBoards. BeginUpdate and EndUpdate hold back redrawing while every row
			// is rebuilt, and CenaZestawienia runs after each rebuild.
			listView1.BeginUpdate();
			listView1.Items.Clear();
			foreach (Product row in projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products) {
				// Image 2 is the default, and it is switched to image 0 below when the product has
				// sub-products.
				ListViewItem item = new ListViewItem(row.RefNB, 2);
				if (row.Custom == Product.type.custom)
					item.BackColor = Color.FromArgb(255, 255, 204);
				else if (row.Custom == Product.type.baza)
					item.BackColor = Color.AliceBlue;
				else if (row.Custom == Product.type.slownik)
					item.BackColor = Color.FromArgb(198, 239, 206);
				// A zero price overrides the colour chosen for the product type.
				if (row.Price == 0)
					item.BackColor = Color.FromArgb(255, 199, 206);
				item.SubItems.Add(row.Designation);
				item.SubItems.Add(row.Description);
				// The C2 format uses the current culture's currency and two decimals. The total
				// column is Price times Count, for example 2.50 × 4 = 10.00.
				item.SubItems.Add(string.Format("{0:C2}", row.Price));
				item.SubItems.Add(row.Count.ToString());
				item.SubItems.Add(string.Format("{0:C2}", row.Price * row.Count));
				// pindex fills column index 6, which MainFormLoad moves to the first display
				// position.
				item.SubItems.Add(row.pindex.ToString());
				listView1.Items.Add(item);
				if (row.Products.Count > 0)
					item.ImageIndex = 0;
			}
			listView1.EndUpdate();
			
			CenaZestawienia();
		}
		#endregion
		
		#region ---------------- PRZENOSZENIE GORA/DOL1 --------------------------------------------
		/// <summary>
		/// Moves the selected switchboard one place up, first in the model with the
		/// insert-then-remove pattern and then in the list box.
		/// </summary>
		void ButtonSpecAny2Click(object sender, EventArgs e)
		{
			if (kryptonListBox2.SelectedItem != null) {
				int i = kryptonListBox2.SelectedIndex;
				if (i != 0) {
					projekt.SwitchBoards.Insert(i - 1, projekt.SwitchBoards[kryptonListBox2.SelectedIndex]);
					projekt.SwitchBoards.RemoveAt(i + 1);
					
					// Zamiana hot object
					KryptonListItem swapContainer = new KryptonListItem();
					swapContainer.ShortText = ((KryptonListItem)kryptonListBox2.SelectedItem).ShortText;
					swapContainer.LongText = ((KryptonListItem)kryptonListBox2.SelectedItem).LongText;
					kryptonListBox2.Items.Insert(i - 1, swapContainer);
					kryptonListBox2.Items.RemoveAt(i + 1);
					
					kryptonListBox2.SelectedItem = swapContainer;
				}
			}
		}
		#endregion
		
		#region ---------------- PRZENOSZENIE GORA/DOL2 --------------------------------------------
		/// <summary>
		/// Moves the selected switchboard one place down. For four entries and i=1, inserting at 3
		/// and removing at 1 puts it at index 2 in both the model and the list box.
		/// </summary>
		void ButtonSpecAny1Click(object sender, EventArgs e)
		{
			if (kryptonListBox2.SelectedItem != null) {
				int i = kryptonListBox2.SelectedIndex;
				if (i != kryptonListBox2.Items.Count - 1) {
					projekt.SwitchBoards.Insert(i + 2, projekt.SwitchBoards[kryptonListBox2.SelectedIndex]);
					projekt.SwitchBoards.RemoveAt(i);
					
					// Zamiana hot object
					KryptonListItem swapContainer = new KryptonListItem();
					swapContainer.ShortText = ((KryptonListItem)kryptonListBox2.SelectedItem).ShortText;
					swapContainer.LongText = ((KryptonListItem)kryptonListBox2.SelectedItem).LongText;
					kryptonListBox2.Items.Insert(i + 2, swapContainer);
					kryptonListBox2.Items.RemoveAt(i);
					
					kryptonListBox2.SelectedItem = swapContainer;
				}
			}
		}
		#endregion

		#region -------------- GENEROWANIE ---------------
		/// <summary>
		/// Writes put.scr, an insert script for the block of the checked variant described by
		/// rows[0]. It returns 1 when the script is written and 0 when the variant's block name is
		/// empty, no_block or not_available, or its file is missing. rows must hold at least one
		/// row.
		/// </summary>
		int GenerateINScript()
		{
			string name_dir;
			
			string blockname = rows[0]["BlockName"].ToString();
			string symbolname = rows[0]["SymbolName"].ToString();
			string msymbolname = rows[0]["MsymbolName"].ToString();
			string displayOrder = rows[0]["DisplayOrder"].ToString();
			string ext = "";

			// The old script is deleted before any check, so a 0 result leaves no put.scr behind.
			// FileMode.CreateNew below would throw if the file were still there.
			File.Delete(Application.StartupPath + @"\put.scr");

			// katalog bieżący
			if (catCombo.Text == "Produkty użytkownika")
				name_dir = Application.StartupPath + @"\library\user\";
			else
				name_dir = Application.StartupPath + @"\library\Prod_" + rows[0]["CategoryID"] + @"\";
			
			// For the view variant, .dxf is tested after .dwg, so it wins when both exist. ext is
			// set only here, so symbol names are written without an extension.
			if (widokButton.Checked == ButtonCheckState.Checked) {
				if (blockname == "" || blockname == "no_block" || blockname ==  "not_available")
					return(0);
				if (File.Exists(name_dir + blockname + ".dwg"))
					ext = ".dwg";
				if (File.Exists(name_dir + blockname + ".dxf"))
					ext = ".dxf";
				if (ext == "") {
					KryptonMessageBox.Show(GUI.Parse("Brak pliku bloku") + @": " + "\r\n" + name_dir + blockname + ".dwg/.dxf");
					return(0);
				}
			}
			
			// Symbol and secondary-symbol variants accept only a .dwg file.
			if (symbolButton.Checked == ButtonCheckState.Checked) {
				if (symbolname == "" || symbolname == "no_block" || symbolname ==  "not_available")
					return(0);
				if (!File.Exists(name_dir + symbolname + ".dwg")) {
					KryptonMessageBox.Show(GUI.Parse("Brak pliku bloku") + @": " + "\r\n" + name_dir + symbolname + ".dwg");
					return(0);
				}
			}

			if (wtorneButton.Checked == ButtonCheckState.Checked) {
				if (msymbolname == "" || msymbolname == "no_block" || msymbolname ==  "not_available")
					return(0);
				if (!File.Exists(name_dir + msymbolname + ".dwg")) {
					KryptonMessageBox.Show(GUI.Parse("Brak pliku bloku") + @": " + "\r\n" + name_dir + msymbolname + ".dwg");
					return(0);
				}
			}
			
			// Every check above returns before this point, so the file is created only when all of
			// them pass.
			Stream destFile = new FileStream(Application.StartupPath + @"\put.scr", FileMode.CreateNew);
			TextWriter writeStreamWriter = new StreamWriter(destFile, System.Text.Encoding.Default);
			try {

			// ATTREQ 1 makes the insert prompt for attribute values, which the lines after the
			// rotation answer in order. INSUNITS 4 sets the unit.
			writeStreamWriter.WriteLine("attreq");
			writeStreamWriter.WriteLine("1");
			writeStreamWriter.WriteLine("insunits");
			writeStreamWriter.WriteLine("4");
			//skaluje do mm
			writeStreamWriter.WriteLine("_-layer");
			writeStreamWriter.WriteLine("_n");
			writeStreamWriter.WriteLine(displayOrder);
			writeStreamWriter.WriteLine("_set");
			writeStreamWriter.WriteLine(displayOrder);
			writeStreamWriter.WriteLine();
			
			writeStreamWriter.WriteLine("_.-insert");
			// The block path is quoted because the startup folder may contain spaces.
			writeStreamWriter.Write("\"" + name_dir);
			if (widokButton.Checked == ButtonCheckState.Checked)
				writeStreamWriter.WriteLine(blockname + ext + "\"");
			if (symbolButton.Checked == ButtonCheckState.Checked)
				writeStreamWriter.WriteLine(symbolname + ext +  "\"");
			if (wtorneButton.Checked == ButtonCheckState.Checked)
				writeStreamWriter.WriteLine(msymbolname + ext + "\"");

			// Decimal commas from the current culture are turned into dots, while the comma
			// between x and y separates the coordinates. For example, 12,5 and 40 become 12.5,40.
			if (BlockBuffer.mode)	// jeżeli przeciąganie z folderu
				writeStreamWriter.WriteLine(BlockBuffer.x.ToString().Replace(',', '.') + "," + BlockBuffer.y.ToString().Replace(',', '.'));
			else					// przeciąganie od istniejącego symbolu
				writeStreamWriter.WriteLine("@0,0");
			// The same factor is written twice, answering the X and then the Y scale. The
			// secondary symbol takes its scale from the symbol-scale combo.
			if (widokButton.Checked == ButtonCheckState.Checked) {
				writeStreamWriter.WriteLine(kryptonComboBox10.SelectedValue.ToString().Replace(',', '.'));
				writeStreamWriter.WriteLine(kryptonComboBox10.SelectedValue.ToString().Replace(',', '.'));
			}
			if (symbolButton.Checked == ButtonCheckState.Checked) {
				writeStreamWriter.WriteLine(kryptonComboBox11.SelectedValue.ToString().Replace(',', '.'));
				writeStreamWriter.WriteLine(kryptonComboBox11.SelectedValue.ToString().Replace(',', '.'));
			}
			if (wtorneButton.Checked == ButtonCheckState.Checked) {
				writeStreamWriter.WriteLine(kryptonComboBox11.SelectedValue.ToString().Replace(',', '.'));
				writeStreamWriter.WriteLine(kryptonComboBox11.SelectedValue.ToString().Replace(',', '.'));
			}
			
			if (BlockBuffer.mode)	// jeżeli przeciąganie z folderu
				writeStreamWriter.WriteLine(BlockBuffer.rotation.ToString().Replace(',', '.'));
			else					// przeciąganie od istniejącego symbolu
				writeStreamWriter.WriteLine(toolStripComboBox2.Text);
			// The attribute answers start with the designation, which comes from BuildDesignation
			// or from the three text boxes. When dragging from an existing symbol it is left
			// empty.
			if (kryptonCheckBox1.Checked) { // własne oznaczenie z pola
				writeStreamWriter.WriteLine(BuildDesignation(false));
			} else {
				if (BlockBuffer.mode)	// jeżeli przeciąganie z folderu
					writeStreamWriter.WriteLine(kryptonTextBox1.Text + kryptonTextBox18.Text + kryptonTextBox2.Text);
				else					// przeciąganie od istniejącego symbolu
					writeStreamWriter.WriteLine("");
			}
			// The seven parameter fields follow, then the description and product text from the
			// database row.
			writeStreamWriter.WriteLine(param1Combo.Text);
			writeStreamWriter.WriteLine(param2Combo.Text);
			writeStreamWriter.WriteLine(param3Combo.Text);
			writeStreamWriter.WriteLine(param4Combo.Text);
			writeStreamWriter.WriteLine(param5Combo.Text);
			writeStreamWriter.WriteLine(param6Combo.Text);
			writeStreamWriter.WriteLine(param7Combo.Text);
			
			writeStreamWriter.WriteLine(rows[0]["Description"].ToString());
			writeStreamWriter.WriteLine(rows[0]["Product"].ToString());

			// atrybuty
			string atrib = "";
			// Rows whose first cell is yellow are collected as a comma list. For cells A and B the
			// text is "A,B,", and the last line becomes RefNb@A,B. With none marked, RefNb is
			// written alone.
			for (int r = 0; r < kryptonDataGridView1.Rows.Count; r++) {
				if (kryptonDataGridView1.Rows[r].Cells[0].Style.BackColor == Color.Yellow) {
					atrib += kryptonDataGridView1.Rows[r].Cells[0].Value.ToString() + ",";
				}
			}
			// jeżeli brak zmodyfikowanych przyrostków to pomija nazwe dodatkowa
			if(atrib == "") {
				writeStreamWriter.WriteLine(rows[0]["RefNb"].ToString());
			} else {
				// usuwa ostatni przecinek z listy atrybutów dla których zmieniono przyrostek
				writeStreamWriter.WriteLine(rows[0]["RefNb"].ToString() + "@" + atrib.TrimEnd( new char[] { ',' } ));
			}
			
			} finally {
			// The writer and stream are released in finally, so an exception from a control value
			// does not keep put.scr open.
			writeStreamWriter.Close();
			writeStreamWriter.Dispose();
			destFile.Dispose();
			}
			
			return(1);
		}
		
		/// <summary>
		/// Writes get.scr, which extracts block attributes using the szablon.txt template into
		/// get.txt, with the c option selecting comma-delimited output.
		/// </summary>
		void GenerateOUTScript()
		{
			FileInfo file_info = new FileInfo(Application.StartupPath + @"\get.scr");
			// FileInfo.Delete does not throw when the file is missing. The delete is needed
			// because CreateNew refuses an existing file.
			file_info.Delete();	// usuwanie istniejacego pliku

			Stream destFile = new FileStream((Application.StartupPath + @"\get.scr"), FileMode.CreateNew);
			TextWriter writeStreamWriter = new StreamWriter(destFile, System.Text.Encoding.Default);

			writeStreamWriter.WriteLine("_-attext");
			writeStreamWriter.WriteLine("c");
			writeStreamWriter.WriteLine("\"" + Application.StartupPath + @"\szablon.txt""");
			writeStreamWriter.WriteLine("\"" + Application.StartupPath + @"\get.txt""");

			writeStreamWriter.Close();
			writeStreamWriter.Dispose();
			destFile.Dispose();
		}
		#endregion



		#region ------------------------------ FORMULARZ GLOWNY --------------------------------------
		/// <summary>
		/// Odświerzanie głównego formularza aplikacji
		/// </summary>
		void Reload()
		{
			// Rebuilds the category selection with selection and combos disabled. It resizes kat
			// to the current number of category rows before CreateSelection, then calls the
			// category handler directly so the dependent view follows the first category.
			EnableSel(false);
			EnableCombox(false);
			DF.GetCategory_list();
			kat = new Kategorie[DF.category_listSet.Tables[0].Rows.Count];
			CreateSelection();
			catCombo.DataSource = DF.category_listSet.Tables[0];
			catCombo.DisplayMember = "Category";
			catComboSelectedIndexChanged(null, null);
		}
		
		/// <summary>
		/// Initialises the form from the product database and the settings database. Most controls
		/// get their stored value before their change handler is attached, so loading does not
		/// trigger those handlers.
		/// </summary>
		void MainFormLoad(object sender, EventArgs e)
		{
			// zablokowanie panelu wyboru
			EnableSel(false);
			// odczyt bazy danych
			DF.GetConnection();
			DF.GetCategory_list();
			// odczyt bazy danych ustawien
			SF.GetConnection();
			SF.GetSwitchBoardOptions();
			// The labour rate, material rate and switchboard count come from the first row of the
			// switchboard options.
			kryptonNumericUpDown5.Value = Convert.ToDecimal(SF.opcjerozdzielnic.Tables[0].Rows[0]["StawkaRobocizny"]);
			kryptonNumericUpDown6.Value = Convert.ToDecimal(SF.opcjerozdzielnic.Tables[0].Rows[0]["StawkaMaterialow"]);
			kryptonNumericUpDown7.Value = Convert.ToDecimal(SF.opcjerozdzielnic.Tables[0].Rows[0]["LiczbaRozdzielnic"]);
			SF.GetSymbolScales();
			SF.GetViewScales();
			SF.GetAppOptions();
			SF.GetLanguages();
			SF.GetAbout();
			
			// wyswietla w formularzu paletten motywow okien
			foreach (PaletteModeManager s in Enum.GetValues(typeof(PaletteModeManager)))
			{
				// Items follow the enum's declaration order, and the stored WygladOkna number is
				// used as a position in that order.
				kryptonComboBox8.Items.Add(s);
			}
			// zapisany motyw z ustawien
			kryptonComboBox8.SelectedIndex = Convert.ToInt16(SF.appoptions.Tables[0].Rows[0]["WygladOkna"]);

			// GUI.SF is set here so that later GUI.Parse calls can use these settings.
			GUI.SF = SF;
			// wczytuje liste dostępnych języków
			for (int i = 1; i < SF.languages.Tables[0].Columns.Count; i++) {
				kryptonComboBox12.Items.Add(SF.languages.Tables[0].Columns[i].ColumnName);
			}
			// This handler is attached before the index is set, unlike the scale combos, so the
			// initial language selection runs it.
			kryptonComboBox12.SelectedIndexChanged += new System.EventHandler(KryptonComboBox12SelectedIndexChanged);
			// LanguageId is 1-based: id 1 selects index 0. An id larger than the number of
			// languages falls back to index 1.
			if (kryptonComboBox12.Items.Count >= (int)SF.appoptions.Tables[0].Rows[0]["LanguageId"]) {
				kryptonComboBox12.SelectedIndex = (int)SF.appoptions.Tables[0].Rows[0]["LanguageId"]-1;
			} else {
				kryptonComboBox12.SelectedIndex = 1;
			}

			// SelectedValue is matched against the Value column, and the handler is attached only
			// after the stored scale is selected.
			kryptonComboBox10.DataSource = SF.viewscale.Tables[0];
			kryptonComboBox10.DisplayMember = "Description";
			kryptonComboBox10.ValueMember = "Value";
			kryptonComboBox10.SelectedValue = SF.appoptions.Tables[0].Rows[0]["Skala_widoku"];
			kryptonComboBox10.SelectedIndexChanged += new EventHandler(KryptonComboBox10SelectedIndexChanged);

			kryptonComboBox11.DataSource = SF.symbolscale.Tables[0];
			kryptonComboBox11.DisplayMember = "Description";
			kryptonComboBox11.ValueMember = "Value";
			kryptonComboBox11.SelectedValue = SF.appoptions.Tables[0].Rows[0]["Skala_symboli"];
			kryptonComboBox11.SelectedIndexChanged += new EventHandler(KryptonComboBox11SelectedIndexChanged);

			// Both application combos take the stored index before their handlers are attached,
			// and the combo handler is then run once directly.
			kryptonComboBox9.SelectedIndex = (int)SF.appoptions.Tables[0].Rows[0]["Aplikacja"];
			toolStripComboBox1.SelectedIndex = (int)SF.appoptions.Tables[0].Rows[0]["Aplikacja"];
			toolStripComboBox1.SelectedIndexChanged += new EventHandler(toolStripComboBox1SelectedIndexChanged);
			kryptonComboBox9.SelectedIndexChanged += new EventHandler(KryptonComboBox9SelectedIndexChanged);
			KryptonComboBox9SelectedIndexChanged(null, null);

			// odczyt ustawien cennika
			kryptonLabel34.Values.ExtraText = SF.appoptions.Tables[0].Rows[0]["PriceListDate"].ToString();
			kryptonLabel35.Values.ExtraText = SF.appoptions.Tables[0].Rows[0]["PriceListComment"].ToString();
			kryptonLabel33.Values.ExtraText = SF.appoptions.Tables[0].Rows[0]["PriceListCurrency"].ToString();
			
			kryptonTextBox8.Text = SF.appoptions.Tables[0].Rows[0]["ProjectCreator"].ToString();
			kryptonTextBox8.TextChanged += new EventHandler(KryptonTextBox8TextChanged);
			// The project date starts at the current time on every start.
			dateTimePicker1.Value = DateTime.Now;
			
			kryptonCheckBox2.Checked = Convert.ToBoolean(SF.appoptions.Tables[0].Rows[0]["Potwierdzenia"]);
			kryptonCheckBox2.CheckedChanged += new EventHandler(KryptonCheckBox2CheckedChanged);
			kryptonCheckBox3.Checked = Convert.ToBoolean(SF.appoptions.Tables[0].Rows[0]["Automatyczne"]);
			kryptonCheckBox3.CheckedChanged += new EventHandler(KryptonCheckBox3CheckedChanged);
			kryptonCheckBox4.Checked = Convert.ToBoolean(SF.appoptions.Tables[0].Rows[0]["Odwroc"]);
			// With the reverse option stored, the contents of the two text boxes are swapped once
			// at load, before the option's handler is attached.
			if (kryptonCheckBox4.Checked) {
				 string tempor = kryptonTextBox1.Text;
				 kryptonTextBox1.Text = kryptonTextBox2.Text;
				 kryptonTextBox2.Text = tempor;
			}
			kryptonCheckBox4.CheckedChanged += new EventHandler(KryptonCheckBox4CheckedChanged);

			// odczytuje nazwy folderow z bazy i wyswietla je jako zakladki
			kat = new Kategorie[DF.category_listSet.Tables[0].Rows.Count];
			CreateSelection();
			catCombo.DataSource = DF.category_listSet.Tables[0];
			catCombo.DisplayMember = "Category";

			EnableSel(true);
			// The category handler is called directly so the product panel is filled for the
			// selected category.
			catComboSelectedIndexChanged(null, null);
			// RESET ROZDZIELNIC		
			// reaguje na zmiane ilosci rozdzielnic
			CreateSwitchboards(kryptonNumericUpDown7.Value);
			
			// wyswietlenie numeru wersji
			kryptonLabel36.Text = Application.ProductVersion;

			// Column 6, which holds pindex, is displayed first.
			listView1.Columns[6].DisplayIndex = 0;
			
			// okno is hidden and disposed once loading is complete.
			okno.Hide();
			okno.Dispose();
		}
		#endregion
		
	}
}
