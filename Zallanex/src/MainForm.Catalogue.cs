/*
 * Drives a product picker on the main form, plus a few smaller handlers: the form title, the
 * quantity box, the colour theme and the switchboard list. A category and subcategory choice loads
 * a product list. A product choice loads its parameter rows into DF.prods_listSet. Seven cascading
 * combo boxes then narrow those rows to one filter string, kept in DF.filtr, which the preview
 * reads to show labels and a WMF picture. Event handlers are detached with EnableSel and
 * EnableCombox while lists are refilled in code and attached again afterwards, so the two calls of
 * each must stay paired.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Collections;
using NDde;
using NDde.Client;
using ComponentFactory.Krypton.Toolkit;

namespace Zallanex
{
	public partial class MainForm : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		
		#region --- Procedure|Functions of MainForm ---

		// Zmiana Podkategorii
		public void subcatComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Loads the products of the chosen category and subcategory, reading both IDs from the
			// current rows of the shared category and subcategory buffers by combo index.
			DF.GetProduct_list(Convert.ToString(DF.category_listSet.Tables[0].Rows[catCombo.SelectedIndex]["CategoryID"]),Convert.ToString(DF.subcategory_listSet.Tables[0].Rows[subcatCombo.SelectedIndex]["SubcategoryID"]));
			// Handlers are detached so that setting DataSource and SelectedIndex below does not
			// fire the product and subcategory handlers part-way through the rebind.
			EnableSel(false);
			kryptonListBox1.DataSource = DF.prod_product_listSet.Tables[0];
			kryptonListBox1.DisplayMember = "Product";
			// kat remembers per category the last subcategory index and per subcategory the last
			// product index, so returning to a subcategory restores the earlier product.
			kat[catCombo.SelectedIndex].ZazPodkategoria = subcatCombo.SelectedIndex;
			if(kryptonListBox1.Items.Count > 0)
				kryptonListBox1.SelectedIndex = kat[catCombo.SelectedIndex].podkategorie[subcatCombo.SelectedIndex].ZazProdukt;

			EnableSel(true);
			// The list's handlers were detached while the selection was restored, so the product
			// change handler is called by hand to load parameters for it.
			KryptonListBox1SelectedIndexChanged(null, null);
		}
		
		// Zmiana produktu
		private void KryptonListBox1SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stores the new product index so subcatComboSelectedIndexChanged can restore it
			// later.
			kat[catCombo.SelectedIndex].podkategorie[subcatCombo.SelectedIndex].ZazProdukt = kryptonListBox1.SelectedIndex;
			// Both branches load parameters; only the unchecked state also loads accessories.
			if(kryptonCheckButton1.Checked == true)
				GetParameters();
			else
			{
				GetParameters();
				GetAccessories();
			}
		}
		
		// Zmiana zawartosci produktu
		private void KryptonListBox1DataSourceChanged(object sender, System.EventArgs e)
		{
			// A new data source can change the selected product, so the parameter rows are
			// reloaded.
			GetParameters();
		}
		
		//pobieranie parametrów
		private void GetParameters()
		{
			// The grid is cleared even when no product is selected; with SelectedIndex -1 the
			// method stops after this.
			kryptonDataGridView1.Rows.Clear();
			if(kryptonListBox1.SelectedIndex <= -1) return;
			// Fills DF.prods_listSet with every parameter row of the chosen product, identified by
			// category, subcategory and product IDs.
			DF.GetProds_list(Convert.ToString(DF.category_listSet.Tables[0].Rows[catCombo.SelectedIndex]["CategoryID"]),Convert.ToString(DF.subcategory_listSet.Tables[0].Rows[subcatCombo.SelectedIndex]["SubcategoryID"]),Convert.ToString(DF.prod_product_listSet.Tables[0].Rows[kryptonListBox1.SelectedIndex]["ProductID"]));
			
			// Label captions come from the first row, so at least one parameter row is expected
			// for the product.
			param1Label.Text = Convert.ToString(DF.prods_listSet.Tables[0].Rows[0]["Descrparam1"]);
			param2Label.Text = Convert.ToString(DF.prods_listSet.Tables[0].Rows[0]["Descrparam2"]);
			param3Label.Text = Convert.ToString(DF.prods_listSet.Tables[0].Rows[0]["Descrparam3"]);
			param5Label.Text = Convert.ToString(DF.prods_listSet.Tables[0].Rows[0]["Descrparam5"]);
			param6Label.Text = Convert.ToString(DF.prods_listSet.Tables[0].Rows[0]["Descrparam6"]);
			param7Label.Text = Convert.ToString(DF.prods_listSet.Tables[0].Rows[0]["Descrparam7"]);
			if(kryptonCheckBox3.Checked == true)
			{
				// The designation goes to one of two text boxes depending on kryptonCheckBox4, and
				// only when kryptonCheckBox3 is checked.
				if(kryptonCheckBox4.Checked == true)
					kryptonTextBox2.Text = Convert.ToString(DF.prods_listSet.Tables[0].Rows[0]["Designation"]);
				else
					kryptonTextBox1.Text = Convert.ToString(DF.prods_listSet.Tables[0].Rows[0]["Designation"]);
			}
			// Level 0 rebuilds all seven parameter combos from the newly loaded rows.
			ComboxSet(0);
		}
		
		// Komboxy włącz/wyłącz
		private void EnableCombox(bool enabled)
		{
			// Removing with a new delegate works because delegates compare equal by target and
			// method. Each false call must be matched by one true call, or handlers end up
			// attached twice or not at all.
			if(enabled == false)
			{
				// Detached so that ComboxSet can clear and select items without calling itself
				// again through these handlers.
				param1Combo.SelectedIndexChanged -= new System.EventHandler(param1ComboSelectedIndexChanged);
				param2Combo.SelectedIndexChanged -= new System.EventHandler(param2ComboSelectedIndexChanged);
				param3Combo.SelectedIndexChanged -= new System.EventHandler(param3ComboSelectedIndexChanged);
				param4Combo.SelectedIndexChanged -= new System.EventHandler(param4ComboSelectedIndexChanged);
				param5Combo.SelectedIndexChanged -= new System.EventHandler(param5ComboSelectedIndexChanged);
				param6Combo.SelectedIndexChanged -= new System.EventHandler(param6ComboSelectedIndexChanged);
				param7Combo.SelectedIndexChanged -= new System.EventHandler(param7ComboSelectedIndexChanged);
			}
			else
			{
				param1Combo.SelectedIndexChanged += new System.EventHandler(param1ComboSelectedIndexChanged);
				param2Combo.SelectedIndexChanged += new System.EventHandler(param2ComboSelectedIndexChanged);
				param3Combo.SelectedIndexChanged += new System.EventHandler(param3ComboSelectedIndexChanged);
				param4Combo.SelectedIndexChanged += new System.EventHandler(param4ComboSelectedIndexChanged);
				param5Combo.SelectedIndexChanged += new System.EventHandler(param5ComboSelectedIndexChanged);
				param6Combo.SelectedIndexChanged += new System.EventHandler(param6ComboSelectedIndexChanged);
				param7Combo.SelectedIndexChanged += new System.EventHandler(param7ComboSelectedIndexChanged);
			}
		}

		// Pobor Kat/Podkat/Prod - włącz/wyłącz
		private void EnableSel(bool enabled)
		{
			// Same pairing rule as EnableCombox; subcatComboSelectedIndexChanged detaches and
			// reattaches these around its rebind.
			if(enabled == false)
			{
				catCombo.SelectedIndexChanged -= new System.EventHandler(catComboSelectedIndexChanged);
				subcatCombo.SelectedIndexChanged -= new System.EventHandler(subcatComboSelectedIndexChanged);
				kryptonListBox1.SelectedIndexChanged -= new System.EventHandler(KryptonListBox1SelectedIndexChanged);
				kryptonListBox1.DataSourceChanged -= new System.EventHandler(KryptonListBox1DataSourceChanged);
			}
			else
			{
				catCombo.SelectedIndexChanged += new System.EventHandler(catComboSelectedIndexChanged);
				subcatCombo.SelectedIndexChanged += new System.EventHandler(subcatComboSelectedIndexChanged);
				kryptonListBox1.SelectedIndexChanged += new System.EventHandler(KryptonListBox1SelectedIndexChanged);
				kryptonListBox1.DataSourceChanged += new System.EventHandler(KryptonListBox1DataSourceChanged);
			}
		}
		
		//2 potrzebne procedury: grupowanko
		public DataTable SelectCumulate(DataTable sourceTable, string sourceColumn)
		{
			// Returns the distinct values of one column as a one-column table of the same type, in
			// first-seen order; for example A, B, A, C gives rows A, B, C.
			DataTable result = null;
			
			result = new DataTable();
			result.Columns.Add(sourceColumn, sourceTable.Columns[sourceColumn].DataType);
			// The Hashtable is used only as a set of keys already seen; DBNull counts as one value
			// like any other.
			Hashtable cumulates = new Hashtable();
			
			foreach (DataRow sourceRow in sourceTable.Rows)
			{
				if (!cumulates.ContainsKey(sourceRow[sourceColumn]))
				{
					cumulates.Add(sourceRow[sourceColumn], null);
					DataRow dr = result.NewRow();
					dr[sourceColumn] = sourceRow[sourceColumn];
					result.Rows.Add(dr);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Like SelectCumulate, but over an array of rows. It returns the distinct values as
		/// Hashtable keys with null values, in no guaranteed order.
		/// </summary>
		public Hashtable SelectCumulateRows(DataRow[] sourceRows, string sourceColumn)
		{
			Hashtable cumulates = new Hashtable();
			foreach (DataRow sourceRow in sourceRows)
			{
				if (!cumulates.ContainsKey(sourceRow[sourceColumn]))
				{
					cumulates.Add(sourceRow[sourceColumn], null);
				}
			}
			return cumulates;
		}

		// ustawianie komboxow
		private void ComboxSet(int ktory) //W ktorym momencie wołane jest
		{
			// ktory is the number of the combo that changed, or 0 for a new product. Combos with a
			// number up to ktory keep their items, and later ones are rebuilt from rows matching
			// the filter built so far. For example, with ktory 3, combos 1 to 3 stay, their texts
			// form the filter, and combos 4 to 7 are refilled.
			string str = "";
			string filtr = "";
			
			// Items are cleared and SelectedIndex is set below, which would otherwise re-enter
			// ComboxSet through the param handlers.
			EnableCombox(false);
			if(ktory < 1)
			{
				param1Combo.Items.Clear();
				foreach(DataRow r in DF.prods_listSet.Tables[0].Rows)
				{
					str = Convert.ToString(r["Valueparam1"]);
					// Empty values and duplicates are skipped, so each combo lists distinct
					// non-empty values.
					if(param1Combo.Items.IndexOf(str) == -1 && str != "")
						param1Combo.Items.Add(str);
				}
				// Zero items leaves the combo disabled and empty. One item is selected but
				// disabled because there is no choice. More than one item enables the combo and
				// selects the first.
				if(param1Combo.Items.Count == 0) param1Combo.Enabled = false;
				else if(param1Combo.Items.Count == 1) {param1Combo.Enabled = false; param1Combo.SelectedIndex = 0;}
				else {param1Combo.Enabled = true; param1Combo.SelectedIndex = 0;}
			}

			// The filter starts without a leading space; each later clause adds " AND" only when
			// something precedes it, giving for example Valueparam1 = 'x' AND Valueparam2 = 'y'.
			if(param1Combo.Text != "")
				filtr = "Valueparam1 = " + DF.QuotedStr(param1Combo.Text);

			if(ktory < 2)
			{
				// An empty filter makes DataTable.Select return all rows, so with no value chosen
				// above, this level sees every parameter row.
				DataRow[] rows = DF.prods_listSet.Tables[0].Select(filtr);
				param2Combo.Items.Clear();
				foreach(DataRow r in rows)
				{
					str = Convert.ToString(r["Valueparam2"]);
					if(param2Combo.Items.IndexOf(str) == -1 && str != "")
						param2Combo.Items.Add(str);
				}
				if(param2Combo.Items.Count == 0) param2Combo.Enabled = false;
				else if(param2Combo.Items.Count == 1) {param2Combo.Enabled = false; param2Combo.SelectedIndex = 0;}
				else {param2Combo.Enabled = true; param2Combo.SelectedIndex = 0;}
			}
			// A combo with no text adds no clause, so unused parameter levels do not narrow the
			// rows.
			if(param2Combo.Text != "")
			{
				if(filtr != "") filtr += " AND";
				filtr += " Valueparam2 = " + DF.QuotedStr(param2Combo.Text);
			}

			if(ktory < 3)
			{
				DataRow[] rows = DF.prods_listSet.Tables[0].Select(filtr);
				param3Combo.Items.Clear();
				foreach(DataRow r in rows)
				{
					str = Convert.ToString(r["Valueparam3"]);
					if(param3Combo.Items.IndexOf(str) == -1 && str != "")
						param3Combo.Items.Add(str);
				}
				if(param3Combo.Items.Count == 0) param3Combo.Enabled = false;
				else if(param3Combo.Items.Count == 1) {param3Combo.Enabled = false; param3Combo.SelectedIndex = 0;}
				else {param3Combo.Enabled = true; param3Combo.SelectedIndex = 0;}
			}
			if(param3Combo.Text != "")
			{
				if(filtr != "") filtr += " AND";
				filtr += " Valueparam3 = " + DF.QuotedStr(param3Combo.Text);
			}

			// Fourth level, same steps as the ones above: rebuild from the rows matching levels 1
			// to 3, then add its own clause.
			if(ktory < 4)
			{
				DataRow[] rows = DF.prods_listSet.Tables[0].Select(filtr);
				param4Combo.Items.Clear();
				foreach(DataRow r in rows)
				{
					str = Convert.ToString(r["Valueparam4"]);
					if(param4Combo.Items.IndexOf(str) == -1 && str != "")
						param4Combo.Items.Add(str);
				}
				if(param4Combo.Items.Count == 0) param4Combo.Enabled = false;
				else if(param4Combo.Items.Count == 1) {param4Combo.Enabled = false; param4Combo.SelectedIndex = 0;}
				else {param4Combo.Enabled = true; param4Combo.SelectedIndex = 0;}
			}
			if(param4Combo.Text != "")
			{
				if(filtr != "") filtr += " AND";
				filtr += " Valueparam4 = " + DF.QuotedStr(param4Combo.Text);
			}

			if(ktory < 5)
			{
				DataRow[] rows = DF.prods_listSet.Tables[0].Select(filtr);
				param5Combo.Items.Clear();
				foreach(DataRow r in rows)
				{
					str = Convert.ToString(r["Valueparam5"]);
					if(param5Combo.Items.IndexOf(str) == -1 && str != "")
						param5Combo.Items.Add(str);
				}
				if(param5Combo.Items.Count == 0) param5Combo.Enabled = false;
				else if(param5Combo.Items.Count == 1) {param5Combo.Enabled = false; param5Combo.SelectedIndex = 0;}
				else {param5Combo.Enabled = true; param5Combo.SelectedIndex = 0;}
			}
			if(param5Combo.Text != "")
			{
				if(filtr != "") filtr += " AND";
				filtr += " Valueparam5 = " + DF.QuotedStr(param5Combo.Text);
			}

			// Sixth level, same steps; its filter already includes every non-empty value from
			// levels 1 to 5.
			if(ktory < 6)
			{
				DataRow[] rows = DF.prods_listSet.Tables[0].Select(filtr);
				param6Combo.Items.Clear();
				foreach(DataRow r in rows)
				{
					str = Convert.ToString(r["Valueparam6"]);
					if(param6Combo.Items.IndexOf(str) == -1 && str != "")
						param6Combo.Items.Add(str);
				}
				if(param6Combo.Items.Count == 0) param6Combo.Enabled = false;
				else if(param6Combo.Items.Count == 1) {param6Combo.Enabled = false; param6Combo.SelectedIndex = 0;}
				else {param6Combo.Enabled = true; param6Combo.SelectedIndex = 0;}
			}
			if(param6Combo.Text != "")
			{
				if(filtr != "") filtr += " AND";
				filtr += " Valueparam6 = " + DF.QuotedStr(param6Combo.Text);
			}

			if(ktory < 7)
			{
				DataRow[] rows = DF.prods_listSet.Tables[0].Select(filtr);
				param7Combo.Items.Clear();
				foreach(DataRow r in rows)
				{
					str = Convert.ToString(r["Valueparam7"]);
					if(param7Combo.Items.IndexOf(str) == -1 && str != "")
						param7Combo.Items.Add(str);
				}
				if(param7Combo.Items.Count == 0) param7Combo.Enabled = false;
				else if(param7Combo.Items.Count == 1) {param7Combo.Enabled = false; param7Combo.SelectedIndex = 0;}
				else {param7Combo.Enabled = true; param7Combo.SelectedIndex = 0;}
			}
			if(param7Combo.Text != "")
			{
				if(filtr != "") filtr += " AND";
				filtr += " Valueparam7 = " + DF.QuotedStr(param7Combo.Text);
			}
			// The final filter is kept in DF.filtr for Podglad, which runs after the handlers are
			// attached again.
			DF.filtr = filtr;
			EnableCombox(true);
			FindMultiRef();
			Podglad();
		}

		// Generowanie struktury tablicy
		private void CreateSelection()
		{
			// Petla dla Kategorii
			for(int kategoria = 0; kategoria < DF.category_listSet.Tables[0].Rows.Count; kategoria = checked(kategoria + 1))
			{
				// zaladowanie w buforze Podkategorii pod dana Kategorie
				kat[kategoria] = new Kategorie();
				// GetSubCategory_list refills the shared subcategory buffer, so the inner loop
				// must read it before the next category reloads it. After the loop, the buffer
				// holds the last category's subcategories.
				DF.GetSubCategory_list(DF.category_listSet.Tables[0].Rows[kategoria]["CategoryID"].ToString());
				// Sized from the buffer just loaded, so kat[k].podkategorie lines up index for
				// index with subcatCombo items for category k.
				kat[kategoria].podkategorie = new PodKategorie[DF.subcategory_listSet.Tables[0].Rows.Count]; // Ustawienie wymiaru dla Podkategorii
				// korzysta z przeladowanego w buforze
				for(int podkategoria = 0; podkategoria < DF.subcategory_listSet.Tables[0].Rows.Count; podkategoria = checked(podkategoria + 1))
				{
					// Pobranie Produktow lewą częscią Podkat, Kat
					DF.GetProduct_list(Convert.ToString(DF.category_listSet.Tables[0].Rows[kategoria]["CategoryID"]),Convert.ToString(DF.subcategory_listSet.Tables[0].Rows[podkategoria]["SubcategoryID"]));
					// Each PodKategorie starts fresh, so remembered product indexes begin at the
					// type's default.
					kat[kategoria].podkategorie[podkategoria] = new PodKategorie();
				} // END FOR Podkategorie
			} // END FOR Kategorie
		}
		
		// podgląd produktu
		private void Podglad()
		{
			// The rows matching the current combo values; rows[0] is read below, so the filter
			// must match at least one row.
			rows = DF.prods_listSet.Tables[0].Select(DF.filtr);
			param1Label.Text = Convert.ToString(rows[0]["Descrparam1"]);
			param2Label.Text = Convert.ToString(rows[0]["Descrparam2"]);
			param3Label.Text = Convert.ToString(rows[0]["Descrparam3"]);
			param4Label.Text = Convert.ToString(rows[0]["Descrparam4"]);
			param5Label.Text = Convert.ToString(rows[0]["Descrparam5"]);
			param6Label.Text = Convert.ToString(rows[0]["Descrparam6"]);
			param7Label.Text = Convert.ToString(rows[0]["Descrparam7"]);
			string s, np, b, sb, wb;
			
			// User products use one shared folder; other products use a folder named after the
			// row's CategoryID.
			if(catCombo.Text != "Produkty użytkownika")
				s = Application.StartupPath + "\\library\\prod_" + rows[0]["CategoryID"] + "\\";
			else
				s = Application.StartupPath + "\\library\\user\\";
				
			// Shown when the picture file for the chosen view is missing.
			np = Application.StartupPath + "\\library\\no_view.wmf";
			// PictureBox.Load hands the path to GDI+, which takes only the system's separator.
			s = s.Replace('\\', Path.DirectorySeparatorChar);
			np = np.Replace('\\', Path.DirectorySeparatorChar);
				
			b = Convert.ToString(rows[0]["BlockName"]);
			sb = Convert.ToString(rows[0]["SymbolName"]);
			wb = Convert.ToString(rows[0]["MsymbolName"]);
			// Each view button is enabled only when its file name column is non-empty.
			if(b == "")
				widokButton.Enabled = ButtonEnabled.False; else widokButton.Enabled = ButtonEnabled.True;
			if(sb == "")
				symbolButton.Enabled = ButtonEnabled.False; else symbolButton.Enabled = ButtonEnabled.True;
			if(wb == "")
				wtorneButton.Enabled = ButtonEnabled.False; else wtorneButton.Enabled = ButtonEnabled.True;
			// Only the checked view loads a picture. With none checked, the picture box is left
			// unchanged. The preview click handlers below uncheck the other two, so one load runs.
			if(widokButton.Checked == ButtonCheckState.Checked)
			{
				if(File.Exists(s + b + ".wmf") == true)
					pictureBox1.Load(s + b + ".wmf");
				else
					pictureBox1.Load(np);
			}
			if(symbolButton.Checked == ButtonCheckState.Checked)
			{
				if(File.Exists(s + sb + ".wmf") == true)
					pictureBox1.Load(s + sb + ".wmf");
				else
					pictureBox1.Load(np);
			}
			if(wtorneButton.Checked == ButtonCheckState.Checked)
			{
				if(File.Exists(s + wb + ".wmf") == true)
					pictureBox1.Load(s + wb + ".wmf");
				else
					pictureBox1.Load(np);
			}
		}

		// Symulacja Tabu
		private void MainButton6Click(object sender, System.EventArgs e)
		{
			// Clears the other main buttons first so only mainButton6 shows checked, like a
			// selected tab.
			UncheckButtons();
			mainButton6.Checked = ButtonCheckState.Checked;
		}
		
		// Odchaczenie typow podgladu
		void UncheckPreviewButtons()
		{
			widokButton.Checked = ButtonCheckState.Unchecked;
			symbolButton.Checked = ButtonCheckState.Unchecked;
			wtorneButton.Checked = ButtonCheckState.Unchecked;
		}
		
		// Typy podgladu
		private void WidokButtonClick(object sender, System.EventArgs e)
		{
			// Unchecking all three first makes the preview buttons behave as a radio group before
			// Podglad reloads the picture.
			UncheckPreviewButtons();
			widokButton.Checked = ButtonCheckState.Checked;
			Podglad();
		}
		private void SymbolButtonClick(object sender, System.EventArgs e)
		{
			UncheckPreviewButtons();
			symbolButton.Checked = ButtonCheckState.Checked;
			Podglad();
		}
		private void WtorneButtonClick(object sender, System.EventArgs e)
		{
			UncheckPreviewButtons();
			wtorneButton.Checked = ButtonCheckState.Checked;
			Podglad();
		}
		
		// Koboxy - parametry
		private void param1ComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each handler passes its own number, so ComboxSet keeps this combo and the ones above
			// it and rebuilds those below.
			ComboxSet(1);
		}
		private void param2ComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboxSet(2);
		}
		private void param3ComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboxSet(3);
		}
		private void param4ComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboxSet(4);
		}
		private void param5ComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboxSet(5);
		}
		private void param6ComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboxSet(6);
		}
		private void param7ComboSelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboxSet(7);
		}
		
		// strzalki do zwiekszania ilosci
		private void ToolStripButton3Click(object sender, System.EventArgs e)
		{
			// The text must parse as a number from 0 to 65535; otherwise Convert.ToUInt16 throws.
			toolStripTextBox1.Text = Convert.ToString(Convert.ToUInt16(toolStripTextBox1.Text) + 1);
		}
		private void ToolStripButton2Click(object sender, System.EventArgs e)
		{
			// The quantity is not lowered below 1.
			if(Convert.ToUInt16(toolStripTextBox1.Text) == 1) return;
			toolStripTextBox1.Text = Convert.ToString(Convert.ToUInt16(toolStripTextBox1.Text) - 1);
		}
		
		// Zmiana wygladu
		private void KryptonComboBox8SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Matches the combo index to the enum value at the same position in Enum.GetValues
			// order. For example, index 2 picks the third value and calls SF.SetVisual(2). An
			// index of -1 or past the end changes nothing.
			int i = 0;
			foreach(PaletteModeManager r in Enum.GetValues(typeof(PaletteModeManager)))
			{
				i = checked(i + 1);
				if(kryptonComboBox8.SelectedIndex == i - 1)
				{
					kryptonManager.GlobalPaletteMode = r;
					SF.SetVisual(i - 1); // Ustaw kolory dla xp i standard
					break;
				}
			}
		}
		// Usuwanie rozdzielnic
		private void ButtonSpecAny4Click(object sender, EventArgs e)
		{
			// Lowers the selected switchboard's count by one but never below 1; the entry itself
			// stays in the list.
			if(kryptonListBox2.SelectedItem != null)
			{
				if(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_count > 1)
					projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_count--;
				TitlesRefresh();
				kryptonListBox2.Refresh();
			}
		}
		private void TitlesRefresh() // Aktualizowanie tytulow okien
		{
			// The window title is the application name followed by the project path.
			this.Text =  Application.ProductName + " " + projekt.project_name_path;
			if(kryptonListBox2.SelectedItem != null)
			{
				((KryptonListItem)kryptonListBox2.SelectedItem).LongText="<" + projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_count + ">";
				((KryptonListItem)kryptonListBox2.SelectedItem).ShortText = projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_name;
				// Shows the name and count as "name <count>" in the header.
				kryptonHeaderGroup6.ValuesPrimary.Description = projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_name + " <" + projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_count + ">";
				// NumericUpDown.Value throws if the stored value lies outside the control's
				// Minimum and Maximum.
				kryptonNumericUpDown4.Value = Convert.ToDecimal(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work_procent);
    		kryptonNumericUpDown1.Value = Convert.ToDecimal(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work_money);
    		kryptonNumericUpDown3.Value = Convert.ToDecimal(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional_procent);
    		kryptonNumericUpDown2.Value = Convert.ToDecimal(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional_money);
    		// The flag state is shown by calling the matching button handlers directly with null
    		// sender and arguments.
    		if(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional == true) ButtonSpecAny7Click(null, null); else ButtonSpecAny8Click(null, null);
    		if(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work == true) ButtonSpecAny6Click(null, null); else ButtonSpecAny5Click(null, null);
    		kryptonHeaderGroup2.ValuesSecondary.Description = GUI.Parse("Aktywna rozdzielnica:") + " " + ((KryptonListItem)kryptonListBox2.SelectedItem).ShortText;
			} else { kryptonHeaderGroup2.ValuesSecondary.Description="Brak rozdzielnic";kryptonHeaderGroup6.ValuesPrimary.Description="Brak rozdzielnic"; kryptonNumericUpDown4.Value = 0; kryptonNumericUpDown1.Value = 0; kryptonNumericUpDown3.Value = 0; kryptonNumericUpDown2.Value = 0; ButtonSpecAny7Click(null, null); ButtonSpecAny6Click(null, null);}
		}
		// Wybor rozdzielnicy
		private void KryptonListBox2SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(kryptonListBox2.SelectedItem != null)
			{
				// Every column header gets no image and a fixed alignment before the list is
				// refilled.
				listView1.Columns[0].ImageIndex = -1;
				listView1.Columns[0].TextAlign = HorizontalAlignment.Left;
				listView1.Columns[1].ImageIndex = -1;
				listView1.Columns[1].TextAlign = HorizontalAlignment.Center;
				listView1.Columns[2].ImageIndex = -1;
				listView1.Columns[2].TextAlign = HorizontalAlignment.Left;
				listView1.Columns[3].ImageIndex = -1;
				listView1.Columns[3].TextAlign = HorizontalAlignment.Right;
				listView1.Columns[4].ImageIndex = -1;
				listView1.Columns[4].TextAlign = HorizontalAlignment.Right;
				listView1.Columns[5].ImageIndex = -1;
				listView1.Columns[5].TextAlign = HorizontalAlignment.Right;
				listView1.Columns[6].ImageIndex = -1;
				listView1.Columns[6].TextAlign = HorizontalAlignment.Right;
				// List first, then titles, then the total, in that order.
				RefreshList();
				TitlesRefresh();
				CenaZestawienia();
			}
		}
		//Pobieranie aktywnego typu zestawienia
		private int GetActiveType()
		{
			// The first checked preview button wins in the order view, symbol, secondary; with
			// none checked the result is 1.
			if(widokButton.Checked == ButtonCheckState.Checked) return 1;
			if(symbolButton.Checked == ButtonCheckState.Checked) return 2;
			if(wtorneButton.Checked == ButtonCheckState.Checked) return 3;
			return 1;
		}
		#endregion
	}
}
