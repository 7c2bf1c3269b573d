/*
 * Builds the main form's captions and handles several form events. SetLanguage passes each caption
 * key through GUI.Parse and writes the result onto toolbar items, Krypton controls, grid and list
 * columns, context menus and dialogs. CreateSwitchboards adds numbered switchboards to
 * projekt.SwitchBoards and to kryptonListBox2 in the same order, so list positions match project
 * entries. FindMultiRef reads the first row that matches DF.filtr, rebuilds the product grid from
 * it and keeps rows marked yellow. The closing handler saves window layout to pos.ini before
 * asking to quit, and the category handler reloads subcategories through DF.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zallanex
{
	public partial class MainForm : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		
		/// <summary>
		/// Chained assignments give paired controls one shared translated string, such as a toolbar
		/// combo and its Krypton combo, or a grid column and its twin. For Krypton controls both
		/// Text and Values.Text are set, so either property reads the same caption.
		/// </summary>
		private void SetLanguage()
		{
			// Items 0 and 1 are replaced in place, so both combos must already hold at least two
			// items or the indexer throws ArgumentOutOfRangeException.
			toolStripComboBox1.Items[0] = kryptonComboBox9.Items[0] = GUI.Parse("Cennikowy");
			toolStripComboBox1.Items[1] = kryptonComboBox9.Items[1] = GUI.Parse("Nakładkowy");

			toolStripButton1.Text = GUI.Parse("Wstaw");
			toolStripButton7.Text = GUI.Parse("<Wskaż");
			toolStripButton4.Text = GUI.Parse("Poprzedni");
			toolStripButton5.Text = GUI.Parse("Następny");
			toolStripButton6.Text = GUI.Parse("Sortuj");
			toolStripButton8.Text = GUI.Parse("Włącz");
			toolStripButton9.Text = GUI.Parse("Wyłącz");
			kryptonHeaderGroup1.ValuesPrimary.Description = GUI.Parse("Wybór produktu");
			kryptonButton1.Text = kryptonButton1.Values.Text = GUI.Parse("Szukaj");
			kryptonHeaderGroup4.ValuesPrimary.Description = GUI.Parse("Parametry");
			kryptonLabel6.Text = GUI.Parse("Oznaczenie");
			kryptonLabel6.Values.Text = GUI.Parse("Oznaczenie");
			widokButton.Text = GUI.Parse("Widok");
			symbolButton.Text = GUI.Parse("Symbol");
			wtorneButton.Text = GUI.Parse("Wtórne");
			nrref.HeaderText = Column1.HeaderText = GUI.Parse("Nr ref.");
			opis.HeaderText = Column2.HeaderText = GUI.Parse("Opis");
			cena.HeaderText = Column3.HeaderText = GUI.Parse("Cena");
			Column7.HeaderText = GUI.Parse("Nr");
			mainButton8.Text = GUI.Parse("Pomoc");
			mainButton6.Text = GUI.Parse("Wstaw z dysku");
			mainButton5.Text = GUI.Parse("Bloki użytkownika");
			mainButton4.Text = GUI.Parse("Opcje");
			mainButton3.Text = GUI.Parse("Projekt");
			mainButton2.Text = GUI.Parse("Zestawienie");
			mainButton1.Text = GUI.Parse("Wstawianie");
			groupBox11.Text = GUI.Parse("Język");
			groupBox10.Text = GUI.Parse("Wersja programu");
			groupBox9.Text = GUI.Parse("Potwierdzenia");
			kryptonCheckBox2.Text = kryptonCheckBox2.Values.Text = GUI.Parse("Nie pytaj o potwierdzenia");
			groupBox8.Text = GUI.Parse("Cennik produktów");
			kryptonButton10.Text = kryptonButton10.Values.Text = GUI.Parse("Aktualizacja");
			// Punctuation such as ": " and " [%]" is added after translation, so most keys have
			// none. A few keys, such as "Z dnia: " and "Aparatura:", carry it inside and must
			// appear in the table in exactly that form.
			kryptonLabel33.Text = kryptonLabel33.Values.Text = GUI.Parse("Waluta")+": ";
			kryptonLabel34.Text = kryptonLabel34.Values.Text = GUI.Parse("Z dnia: ");
			kryptonLabel35.Text = kryptonLabel35.Values.Text = GUI.Parse("Opis")+": ";
			groupBox7.Text = GUI.Parse("Opcje domyślne rozdzielnic");
			kryptonLabel32.Text = kryptonLabel32.Values.Text = GUI.Parse("Liczba rozdzielnic");
			kryptonLabel31.Text = kryptonLabel31.Values.Text = GUI.Parse("Materiały")+" [%]";
			kryptonLabel30.Text = kryptonLabel30.Values.Text = GUI.Parse("Robocizna")+" [%]";
			groupBox6.Text = GUI.Parse("Skala symboli");
			kryptonButton8.Text = kryptonButton8.Values.Text = kryptonButton7.Text = kryptonButton7.Values.Text = GUI.Parse("Ustawienia");
			groupBox5.Text = GUI.Parse("Skala widoków");
			groupBox2.Text = GUI.Parse("Tryb pracy");
			groupBox1.Text = GUI.Parse("Wygląd okna");
			kryptonHeaderGroup5.ValuesPrimary.Description = GUI.Parse("Rozdzielnice");
			buttonSpecHeaderGroup1.ToolTipBody = GUI.Parse("Dodaje rozdzielnicę do zestawienia");
			buttonSpecHeaderGroup1.ToolTipTitle = GUI.Parse("Dodaj");
			buttonSpecHeaderGroup2.ToolTipBody = GUI.Parse("Usuwa rozdzielnicę z zestawienia");
			buttonSpecHeaderGroup2.ToolTipTitle = GUI.Parse("Usuń");
			buttonSpecAny1.ToolTipBody =GUI.Parse("Przesuwa zaznaczoną rozdzielnicę w dół listy");
			buttonSpecAny1.ToolTipTitle = GUI.Parse("W dół");
			buttonSpecAny2.ToolTipBody = GUI.Parse("Przesuwa zaznaczoną rozdzielnicę w górę listy");
			buttonSpecAny2.ToolTipTitle = GUI.Parse("W górę");
			buttonSpecAny3.ToolTipBody = GUI.Parse("Zwiększa liczbę rozdzielnic");
			buttonSpecAny3.ToolTipTitle = GUI.Parse("Zwiększ");
			buttonSpecAny4.ToolTipBody = GUI.Parse("Zmniejsza liczbę rozdzielnic");
			buttonSpecAny4.ToolTipTitle = GUI.Parse("Zmniejsz");
			kryptonHeaderGroup6.ValuesPrimary.Description = GUI.Parse("Brak rozdzielnic");
			buttonSpecHeaderGroup3.ToolTipTitle = GUI.Parse("Przesuń w dół");
			buttonSpecHeaderGroup4.ToolTipTitle = GUI.Parse("Przesuń w górę");
			buttonSpecHeaderGroup7.ToolTipTitle = GUI.Parse("Zwiń wszystkie");
			buttonSpecHeaderGroup8.ToolTipTitle = GUI.Parse("Rozwiń wszystkie");
			buttonSpecHeaderGroup5.ToolTipTitle = GUI.Parse("Pokaż/ukryj panel  narzutów");
			columnHeader1.Text = GUI.Parse("Nr ref.");
			columnHeader2.Text = GUI.Parse("Oznaczenie");
			columnHeader3.Text = GUI.Parse("Opis");
			columnHeader4.Text = GUI.Parse("Cena jedn.");
			columnHeader5.Text = GUI.Parse("Ilość");
			columnHeader6.Text = GUI.Parse("Wartość");
			columnHeader7.Text = GUI.Parse("Nr");
			kryptonLabel13.Text = GUI.Parse("Podsumowanie dla 1 szt.");
			kryptonLabel13.Values.Text = GUI.Parse("Podsumowanie dla 1 szt.");
			kryptonLabel11.Text = kryptonLabel11.Values.Text = GUI.Parse("Materiały");
			kryptonLabel12.Text = kryptonLabel12.Values.Text = GUI.Parse("Robocizna");
			kryptonLabel10.Text = kryptonLabel10.Values.Text = GUI.Parse("Razem") + ":";
			kryptonLabel9.Text = kryptonLabel9.Values.Text = GUI.Parse("Robocizna") + ":";
			kryptonLabel8.Text = kryptonLabel8.Values.Text = GUI.Parse("Materiały") + ":";
			kryptonLabel7.Text = kryptonLabel7.Values.Text = GUI.Parse("Aparatura:");
			kryptonDropButton1.Text = kryptonDropButton1.Values.Text = GUI.Parse("Eksport");
			kryptonContextMenuItem2.Text = GUI.Parse("TXT");
			kryptonButton19.Text = GUI.Parse("Dodaj dowolny");
			kryptonButton18.Text = GUI.Parse("Usuń dowolny");
			kryptonContextMenuItem13.Text = kryptonContextMenuItem4.Text = GUI.Parse("Zestawienie");
			kryptonContextMenuItem14.Text = kryptonContextMenuItem5.Text = GUI.Parse("Kosztorys");
			kryptonContextMenuItem15.Text = kryptonContextMenuItem7.Text = GUI.Parse("Zamówienie");
			kryptonContextMenuItem3.Text = GUI.Parse("Excel");
			kryptonContextMenuItem16.Text = GUI.Parse("Wytnij");
			kryptonContextMenuItem17.Text = GUI.Parse("Kopiuj");
			kryptonContextMenuItem18.Text = GUI.Parse("Wklej");
			kryptonContextMenuItem19.Text = GUI.Parse("Edycja");
			kryptonContextMenuItem21.Text = kryptonContextMenuItem26.Text = GUI.Parse("Kopiuj do schowka");
			kryptonButton3.Text = kryptonButton3.Values.Text = GUI.Parse("Zapisz jako");
			kryptonButton14.Text = kryptonButton14.Values.Text = GUI.Parse("Zapisz");
			kryptonButton4.Text = kryptonButton4.Values.Text = GUI.Parse("Otwórz");
			kryptonButton5.Text = kryptonButton5.Values.Text = GUI.Parse("Nowy");
			kryptonButton2.Text = kryptonButton2.Values.Text = GUI.Parse("Pobierz");
			// Two words are translated separately and joined with CRLF, which gives a two-line
			// button caption.
			kryptonButton6.Text = kryptonButton6.Values.Text = GUI.Parse("Pobierz") + "\r\n" + GUI.Parse("wskazane");
			kryptonContextMenuHeading1.Text = GUI.Parse("Opcje rozdzielnic");
			kryptonContextMenuItem8.Text = GUI.Parse("Zmień nazwę");
			kryptonContextMenuItem9.Text = GUI.Parse("Dodaj rozdzielnicę");
			kryptonContextMenuItem10.Text = GUI.Parse("Usuń rozdzielnicę");
			kryptonContextMenuItem11.Text = GUI.Parse("Usuń wszystkie");
			kryptonContextMenuItem12.Text = GUI.Parse("Liczba rozdzielnic");
			kryptonContextMenuHeading2.Text = GUI.Parse("Opcje zestawienia");
			kryptonContextMenuItem1.Text = GUI.Parse("Usuń");
			kryptonContextMenuItem6.Text = GUI.Parse("Usuń wszystkie");
			// The whole filter is translated as one string. The result must keep the
			// "label|pattern" pairs separated by '|' in an even count, or setting Filter throws
			// ArgumentException.
			openFileDialog1.Filter = saveFileDialog1.Filter = GUI.Parse("Pliki projektów|*.xml|Pliki tekstowe|*.txt|Wszyskie pliki|*.*");
			groupBox4.Text = GUI.Parse("Klient");
			kryptonLabel29.Text = kryptonLabel29.Values.Text = GUI.Parse("e-mail");
			kryptonLabel24.Text = kryptonLabel24.Values.Text = GUI.Parse("Miejscowość");
			kryptonLabel23.Text = kryptonLabel23.Values.Text = GUI.Parse("Kod");
			kryptonLabel22.Text = kryptonLabel22.Values.Text = GUI.Parse("Adres");
			kryptonLabel21.Text = kryptonLabel21.Values.Text = GUI.Parse("Nazwa");
			groupBox3.Text = GUI.Parse("Projekt");
			kryptonLabel20.Text = kryptonLabel20.Values.Text = GUI.Parse("Data");
			kryptonLabel19.Text = kryptonLabel19.Values.Text = GUI.Parse("Projekt opracował");
			kryptonLabel18.Text = kryptonLabel18.Values.Text = GUI.Parse("Obiekt");
			kryptonLabel17.Text = kryptonLabel17.Values.Text = GUI.Parse("Opis");
			kryptonLabel16.Text = kryptonLabel16.Values.Text = GUI.Parse("Wersja");
			kryptonLabel15.Text = kryptonLabel15.Values.Text = GUI.Parse("Numer");
			kryptonLabel14.Text = kryptonLabel14.Values.Text = GUI.Parse("Nazwa");
			kryptonButton9.Text = kryptonButton9.Values.Text = GUI.Parse("Dodaj") + "\r\n" + GUI.Parse("wskazane");
			kryptonButton11.Text = kryptonButton11.Values.Text = GUI.Parse("Dodaj");
			kryptonButton12.Text = kryptonButton12.Values.Text = GUI.Parse("Edycja");
			kryptonButton15.Text = kryptonButton15.Values.Text = GUI.Parse("Dodaj");
			kryptonButton16.Text = kryptonButton16.Values.Text = GUI.Parse("Zmień");
			kryptonButton17.Text = kryptonButton17.Values.Text = GUI.Parse("Wczytaj");
			kryptonLabel1.Text = kryptonLabel1.Values.Text = GUI.Parse("Nr ref.");
			kryptonLabel2.Text = kryptonLabel2.Values.Text = GUI.Parse("Cena");
			groupBox13.Text = GUI.Parse("Zmiana ceny");
			kryptonButton13.Text = kryptonButton13.Values.Text = GUI.Parse("Szukaj");
			mainButton7.Text = GUI.Parse("O Programie");
			kryptonCheckBox4.Text = kryptonCheckBox4.Values.Text = GUI.Parse("Odwróć kolejność");
			kryptonCheckBox3.Text = kryptonCheckBox3.Values.Text = GUI.Parse("Automatyczne");
			groupBox12.Text = GUI.Parse("Oznaczenia");
			
			
			kryptonContextMenuItem20.Text = GUI.Parse("Szukaj");
			kryptonContextMenuItem22.Text = GUI.Parse("Sortuj kolorami");
			
			
			kryptonCheckButton1.Text = GUI.Parse("Produkty");
			kryptonCheckButton2.Text = GUI.Parse("Akcesoria");
			kryptonButton22.Text = GUI.Parse("Edycja");
			
			// The active-switchboard line is written only when something is selected. The selected
			// item is cast to KryptonListItem to read its ShortText.
			if (kryptonListBox2.SelectedItem != null)
				kryptonHeaderGroup2.ValuesSecondary.Description = GUI.Parse("Aktywna rozdzielnica:")+" "+((ComponentFactory.Krypton.Toolkit.KryptonListItem)kryptonListBox2.SelectedItem).ShortText;
		}
		
		
		/// <summary>
		/// For each i from 1 to n it creates one switchboard and one list item with the same name.
		/// For n = 3 the names are "Rozdzielnica  1" to "Rozdzielnica  3", with two spaces after
		/// the translated word. Each new item is selected before UstawKoszty runs, so that call
		/// sees it as the current one.
		/// </summary>
		private void CreateSwitchboards(decimal n)
		{
			for (decimal i = 1; i <= n; i++) {
				SwitchBoard sw = new SwitchBoard(GUI.Parse("Rozdzielnica")+"  "+i.ToString(),1);
				projekt.SwitchBoards.Add(sw);
				ComponentFactory.Krypton.Toolkit.KryptonListItem item = new ComponentFactory.Krypton.Toolkit.KryptonListItem(GUI.Parse("Rozdzielnica")+"  "+i.ToString(),"<1>");
				kryptonListBox2.Items.Add(item);
				kryptonListBox2.SelectedItem = item;
				UstawKoszty();
			}
			// Selecting index 0 throws ArgumentOutOfRangeException if the list is still empty.
			// This happens when n is below 1 and no items existed before the call.
			kryptonListBox2.SelectedIndex = 0;
		}
		
		
		/// <summary>
		/// Only the first row matching DF.filtr is used. Its Note1 and Note2 go to the header, and
		/// its RefNb decides how the grid is refilled.
		/// </summary>
		private void FindMultiRef()
		{
			System.Data.DataRow[] foundRows = DF.prods_listSet.Tables[0].Select(DF.filtr);          
			string notatka1 = "";
			string notatka2 = "";
			// With no matching rows, foundRows[0] throws IndexOutOfRangeException. The catch then
			// leaves both notes empty, and the finally block rebuilds the grid in both cases.
			try {
				notatka1 = foundRows[0]["Note1"].ToString();
				notatka2 = foundRows[0]["Note2"].ToString();			
			} catch (IndexOutOfRangeException) {
				notatka2 = "";
				notatka1 = "";
			} finally {
				// With no rows the array is empty and GetUpperBound(0) is -1. Neither branch below
				// then inserts anything, so only the yellow rows stay.
				string[] multi = foundRows.Length > 0 ? foundRows[0]["RefNb"].ToString().Split(',') : new string[0];
				kryptonHeaderGroup2.ValuesPrimary.Heading = notatka1+"\n\n"+notatka2;
				int i;
				// Rows are walked from the last one down, so RemoveAt does not shift the indices
				// still to be checked. A row survives only if its first cell has a yellow
				// background.
				for (i = (kryptonDataGridView1.Rows.Count-1); i >=0; i--) {
					if (kryptonDataGridView1.Rows[i].Cells[0].Style.BackColor != Color.Yellow)
						kryptonDataGridView1.Rows.RemoveAt(i);
				}
				// An upper bound above zero means RefNb held at least one comma. For example,
				// "A,B,C" gives bound 2, and each of A, B and C is looked up through
				// DF.GetMultiRef_list.
				if (multi.GetUpperBound(0)>0) {
					int wstawione = 0;
					for (i = 0; i <= multi.GetUpperBound(0); i++) {
						DF.GetMultiRef_list(multi[i]);
						// Only the first row of DF.multi_listSet is inserted, taking its RefNb,
						// Name and Price. A reference with no rows shows two message boxes, the
						// generic one and then the reference itself. It is skipped without
						// advancing wstawione.
						try {
							// Each reference found is inserted after those before it, so the
							// looked-up rows appear in RefNb order above the kept yellow rows.
							kryptonDataGridView1.Rows.Insert(wstawione, DF.multi_listSet.Tables[0].Rows[0]["RefNb"], DF.multi_listSet.Tables[0].Rows[0]["Name"], DF.multi_listSet.Tables[0].Rows[0]["Price"]);
							wstawione++;
						} catch (IndexOutOfRangeException) {
							ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(GUI.Parse("Brak wiersza/y danych"));
							ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(multi[i]);
						}
					}
				} else if (foundRows.Length > 0) {
					// A single reference is inserted at the top from the found row itself. Here
					// the second cell comes from Description, whereas the comma-list path uses
					// Name.
					kryptonDataGridView1.Rows.Insert(0, foundRows[0]["RefNb"].ToString(), foundRows[0]["Description"].ToString(),foundRows[0]["Price"]);
				}
				// RecalcGrid runs after every rebuild, whether or not rows were found.
				RecalcGrid();
			}
		}
		
		/// <summary>
		/// Layout is written before the quit prompt, so pos.ini is updated even when the user
		/// cancels. FileMode.Create replaces the old file.
		/// </summary>
		private void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
			using (System.IO.StreamWriter plik = new System.IO.StreamWriter(new System.IO.FileStream(Application.StartupPath+"\\pos.ini", System.IO.FileMode.Create)))
			{
				// The line order is fixed: X, Y, Height, Width, five splitter distances, then one
				// width per listView1 column. Any code reading pos.ini must expect exactly this
				// sequence.
				plik.WriteLine(this.Location.X.ToString());
				plik.WriteLine(this.Location.Y.ToString());
				plik.WriteLine(this.Height.ToString());
				plik.WriteLine(this.Width.ToString());
				plik.WriteLine(kryptonSplitContainer1.SplitterDistance.ToString());
				plik.WriteLine(kryptonSplitContainer2.SplitterDistance.ToString());
				plik.WriteLine(kryptonSplitContainer3.SplitterDistance.ToString());
				plik.WriteLine(kryptonSplitContainer4.SplitterDistance.ToString());
				plik.WriteLine(kryptonSplitContainer5.SplitterDistance.ToString());
				int i;
				for (i = 0; i <= listView1.Columns.Count-1; i++) {
					plik.WriteLine(listView1.Columns[i].Width.ToString());
				}
				plik.Close();
				// Cancel keeps the form open by setting e.Cancel, and OK lets it close.
				System.Windows.Forms.DialogResult result = ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(GUI.Parse("Zakończyć pracę?"), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (result == System.Windows.Forms.DialogResult.Cancel)
					e.Cancel = true;
				if (result == System.Windows.Forms.DialogResult.OK) {
					e.Cancel = false;
				}
			}
		}
		
		/// <summary>
		/// The delete button is enabled only when the category text equals "Produkty użytkownika"
		/// exactly. Any other category disables it.
		/// </summary>
		private void catComboSelectedIndexChanged(object sender, EventArgs e)
		{
			if (catCombo.Text == @"Produkty użytkownika")
			{
				kryptonButton18.Enabled = true;
			} else {
				kryptonButton18.Enabled = false;
			}
			// The combo's SelectedIndex is used as a row index into category_listSet, so the combo
			// items must stay in the same order as the table rows.
			DF.GetSubCategory_list(DF.category_listSet.Tables[0].Rows[catCombo.SelectedIndex]["CategoryID"].ToString());
			// EnableSel(false) and EnableSel(true) wrap the rebinding of the subcategory combo and
			// the reset of its selection.
			EnableSel(false);
			subcatCombo.DataSource = DF.subcategory_listSet.Tables[0];
			subcatCombo.DisplayMember = "Subcategory";
			// kat holds one entry per category, and ZazPodkategoria gives the subcategory index to
			// restore. That index must exist in the newly loaded list.
			subcatCombo.SelectedIndex = kat[catCombo.SelectedIndex].ZazPodkategoria;
			kryptonCheckBox1.Checked = false;
			EnableSel(true);
			// The subcategory handler is called directly with null arguments, so it must not rely
			// on sender or e.
			subcatComboSelectedIndexChanged(null,null);
		}
	}
}
