/*
 * Runs the main window's product list for the selected switchboard and its exports. The
 * constructor shows a splash form, scales the splitters to the screen DPI, restores window and
 * column layout from pos.ini, and wires the context menu items to the handlers below. Copy, cut,
 * paste, edit and add all act on projekt.SwitchBoards[kryptonListBox2.SelectedIndex], and they
 * turn listView1 row positions into product indexes through GetRealIndex. Exports pass projekt and
 * DF to Exceller, always after GetTextBoxes has run. Cut runs copy first and then removes the
 * products, so the clipboard is filled before the list changes.
 */
#pragma warning disable 109
#pragma warning disable 1591

namespace Zallanex
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlServerCe;
	
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using ComponentFactory.Krypton.Toolkit;

	public partial class MainForm : KryptonForm
	{
		/// <summary>
		/// Splash form, created when the form is constructed and shown as the first step of the
		/// constructor.
		/// </summary>
		private System.Windows.Forms.Form okno = new SplashScreen();
        /// <summary>
        /// The two work mode combos mirror each other: a change in either one ends up here, is
        /// copied to toolStripComboBox1, and is passed to SF.SetWorkMode.
        /// </summary>
        private void KryptonComboBox9SelectedIndexChanged(object sender, EventArgs e)
        {
            // Work mode 1 shows the buttons and toolbar items below. Any other mode hides them and
            // ends a block pick that is under way.
            if (kryptonComboBox9.SelectedIndex == 1)
            {
                kryptonButton6.Visible = true;
                kryptonButton2.Visible = true;
                kryptonButton11.Visible = true;
                kryptonButton9.Visible = true;
                toolStripSeparator5.Visible = true;
                toolStripButton6.Visible = true;
                toolStripButton7.Visible = true;
                toolStripButton8.Visible = true;
                toolStripButton9.Visible = true;
            }
            else
            {
                kryptonButton2.Visible = false;
                kryptonButton6.Visible = false;
                kryptonButton11.Visible = false;
                kryptonButton9.Visible = false;
                toolStripSeparator5.Visible = false;
                toolStripButton6.Visible = false;
                toolStripButton7.Visible = false;
                toolStripButton8.Visible = false;
                toolStripButton9.Visible = false;

                if (BlockBuffer.mode)
                    ResetBlockBuffer();
            }
            toolStripComboBox1.SelectedIndex = kryptonComboBox9.SelectedIndex;
            SF.SetWorkMode(kryptonComboBox9.SelectedIndex);

        }

        /// <summary>
        /// Only copies the toolbar index back to kryptonComboBox9, whose handler shows or hides the
        /// controls and sets the work mode.
        /// </summary>
        private void toolStripComboBox1SelectedIndexChanged(object sender, EventArgs e)
        {
            kryptonComboBox9.SelectedIndex = toolStripComboBox1.SelectedIndex;
        }



        GUI GUI = new GUI();
        Kategorie[] kat;
        DataRow[] rows;

		/// <summary>
		/// Settings source: it receives the work mode and supplies the about table read in
		/// MainButton7Click.
		/// </summary>
		public SettingsFactory SF = new SettingsFactory();
        /// <summary>
        /// Current project. Every handler here indexes its SwitchBoards by
        /// kryptonListBox2.SelectedIndex, and KryptonButton5Click replaces it with a new instance.
        /// </summary>
        Project projekt = new Project();
        /// <summary>
        /// Shared with every Exceller and Search created in this file.
        /// </summary>
        DataFactory DF = new DataFactory();
		public MainForm()
		{
            okno.Show();
			InitializeComponent();
            // The designer splitter distances are scaled by DpiX/96, which is float division. At
            // 144 DPI the factor is 1.5, so the first splitter becomes Math.Round(199.5) = 200. At
            // 96 DPI the values stay as written.
            Graphics g = CreateGraphics();
            float factor = g.DpiX / 96;
            kryptonSplitContainer1.SplitterDistance = (int)Math.Round(133 * factor);
            kryptonSplitContainer2.SplitterDistance = (int)Math.Round(569 * factor);
            kryptonSplitContainer3.SplitterDistance = (int)Math.Round(168 * factor);
            kryptonSplitContainer4.SplitterDistance = (int)Math.Round(252 * factor);
            kryptonSplitContainer5.SplitterDistance = (int)Math.Round(433 * factor);
            g.Dispose();

            kryptonPanel1.Dock = DockStyle.Fill;
            kryptonPanel2.Dock = DockStyle.Fill;
            kryptonPanel3.Dock = DockStyle.Fill;
            kryptonPanel4.Dock = DockStyle.Fill;
            param1Combo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            param2Combo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            param3Combo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            param4Combo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            param5Combo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            param6Combo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            param7Combo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // pos.ini holds one number per line, in this order: left, top, height, width, the five
            // splitter distances, then one width for each listView1 column in column order. Every
            // line is parsed with Convert.ToInt16, so text that is not numeric or lies outside
            // -32768..32767 throws. A missing line reads as null, which converts to 0.
            FileInfo posini = new FileInfo(Application.StartupPath + "\\pos.ini");

			if (posini.Exists)
			{
				StreamReader SR = new StreamReader(new FileStream(Application.StartupPath + "\\pos.ini", FileMode.Open));

				int x = Convert.ToInt16(SR.ReadLine());
				int y = Convert.ToInt16(SR.ReadLine());
				// If either saved coordinate is -32000, nothing else is read, and the form keeps
				// its designer start position and the DPI-scaled splitters.
				if (x == -32000 || y == -32000)
				{
					SR.Close();
				}
				else
				{
					StartPosition = FormStartPosition.Manual;	// Mono centres a CenterScreen form after this
					SetDesktopLocation(x, y);

					// Height is stored before width, so the file order must match this read order.
					Height = Convert.ToInt16(SR.ReadLine());
					Width = Convert.ToInt16(SR.ReadLine());

					x = Convert.ToInt16(SR.ReadLine());
					y = Convert.ToInt16(SR.ReadLine());
					int z = Convert.ToInt16(SR.ReadLine());
					int z2 = Convert.ToInt16(SR.ReadLine());
					int z3 = Convert.ToInt16(SR.ReadLine());
					kryptonSplitContainer1.SplitterDistance = x;
					kryptonSplitContainer2.SplitterDistance = y;
					kryptonSplitContainer3.SplitterDistance = z;
					kryptonSplitContainer4.SplitterDistance = z2;
					kryptonSplitContainer5.SplitterDistance = z3;
					// How many lines are read here depends on the current number of columns, not
					// on the file.
					for (int i = 0; i < listView1.Columns.Count; i++)
					{
						listView1.Columns[i].Width=Convert.ToInt16(SR.ReadLine());
					}

					SR.Close();
				}
			}
            // Initial state: first work mode and first item in toolStripComboBox2, a count of "1",
            // and only kryptonPanel1 visible.
            toolStripComboBox1.SelectedIndex = 0;
            toolStripComboBox2.SelectedIndex = 0;
            toolStripTextBox1.Text = "1";
            kryptonPanel1.Visible = true;
            kryptonPanel2.Visible = false;
            kryptonPanel3.Visible = false;
            kryptonPanel4.Visible = false;

            // The handler is attached to the inner ListBox, so right-clicks on the switchboard
            // list reach KryptonListBox2MouseUp.
            kryptonListBox2.ListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KryptonListBox2MouseUp);
            
            kryptonContextMenuItem8.Click += new System.EventHandler(this.ContextMenuItem8Click);
            // Menu items 9 and 10 reuse the header group button handlers instead of having their
            // own.
            kryptonContextMenuItem9.Click += new System.EventHandler(this.ButtonSpecHeaderGroup1Click);
            kryptonContextMenuItem10.Click += new System.EventHandler(this.ButtonSpecHeaderGroup2Click);
            kryptonContextMenuItem11.Click += new System.EventHandler(this.ContextMenuItem11Click);
            kryptonContextMenuItem12.Click += new System.EventHandler(this.ContextMenuItem12Click);

            kryptonContextMenuItem1.Click += new System.EventHandler(this.ContextMenuItem1Click);
            kryptonContextMenuItem6.Click += new System.EventHandler(this.ContextMenuItem6Click);

            kryptonContextMenuItem13.Click += new System.EventHandler(this.ContextMenuItem13Click);
            kryptonContextMenuItem14.Click += new System.EventHandler(this.ContextMenuItem14Click);
            kryptonContextMenuItem15.Click += new System.EventHandler(this.ContextMenuItem15Click);
            kryptonContextMenuItem4.Click += new System.EventHandler(this.ContextMenuItem4Click);
            kryptonContextMenuItem5.Click += new System.EventHandler(this.ContextMenuItem5Click);
            kryptonContextMenuItem7.Click += new System.EventHandler(this.ContextMenuItem7Click);
            kryptonContextMenuItem16.Click += new System.EventHandler(ContextMenuItem16Click);
            kryptonContextMenuItem17.Click += new System.EventHandler(ContextMenuItem17Click);
            kryptonContextMenuItem21.Click += new System.EventHandler(ContextMenuItem21Click);
            kryptonContextMenuItem18.Click += new System.EventHandler(ContextMenuItem18Click);
            kryptonContextMenuItem19.Click += new System.EventHandler(ContextMenuItem19Click);
            kryptonContextMenuItem20.Click += new System.EventHandler(ContextMenuItem20Click);
            kryptonContextMenuItem26.Click += new System.EventHandler(ContextMenuItem26Click);
            kryptonContextMenuItem22.Click += new System.EventHandler(ContextMenuItem22Click);
		}

        /// <summary>
        /// Cut. ContextMenuItem17Click copies the selection first, then the same rows are removed.
        /// The loop goes from the last index to the first, so with ascending indexes each RemoveAt
        /// leaves the smaller indexes still to be handled pointing at the same products. Renum runs
        /// on each index before its product is removed.
        /// </summary>
        void ContextMenuItem16Click(object sender, EventArgs e)
        {
            ContextMenuItem17Click(null, null);
            List<int> indeksy = new List<int>();
            indeksy = GetRealIndexes();

            for (int i = indeksy.Count; i > 0; i--)
            {
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Renum(indeksy[i - 1]);
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.RemoveAt(indeksy[i - 1]);
            }
            RefreshList();

        }

        /// <summary>
        /// Copy. Each selected product and its direct sub-products are rebuilt as new Product
        /// objects, and their own nested lists are not copied. Custom becomes slownik when it was
        /// custom and baza otherwise. With no usable selection the clipboard is left as it was.
        /// </summary>
        void ContextMenuItem17Click(object sender, EventArgs e)
        {
           List<int> indeksy = new List<int>();
            indeksy=GetRealIndexes();
            if(indeksy.Count>0)
            {
                List<Product> LP = new List<Product>();
                for (int i = 0; i < indeksy.Count; i++)
                {
                    Product temp = projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products[indeksy[i]];
                    Product temp2 = new Product(temp.RefNB, temp.Designation, temp.Description, temp.Price, temp.Custom == Zallanex.Product.type.custom ? Zallanex.Product.type.slownik : Zallanex.Product.type.baza);
                    temp2.Count = temp.Count;
                    foreach (var subtemp in temp.Products)
                    {
                        Product subtemp2 = new Product(subtemp.RefNB, subtemp.Designation, subtemp.Description, subtemp.Price, subtemp.Custom== Zallanex.Product.type.custom ? Zallanex.Product.type.slownik : Zallanex.Product.type.baza);
                        subtemp2.Count = subtemp.Count;
                        temp2.Products.Add(subtemp2);
                    }
                    LP.Add(temp2);
                }

                // The format is named after List<Product>'s full type name. ContextMenuItem18Click
                // looks up the same name, so the two must stay equal.
                DataFormats.Format format = DataFormats.GetFormat(typeof(List<Product>).FullName);

                IDataObject dataObject = new DataObject();
                dataObject.SetData(format.Name, false, LP);

                // Copy to clipboard
                Clipboard.SetDataObject(dataObject,false);
            }
        }

        /// <summary>
        /// Copy as text. Each line is RefNB, Description and Price separated by tabs and ending in
        /// CRLF. A product with sub-products contributes only its sub-products' lines, not a line
        /// of its own, and Count is never written. For example, a kit with two parts gives two
        /// lines. Price is turned into text by string concatenation, so it follows the current
        /// culture.
        /// </summary>
        void ContextMenuItem21Click(object sender, EventArgs e)
        {
            List<int> indeksy = new List<int>();
            indeksy = GetRealIndexes();
            if (indeksy.Count > 0)
            {
                List<Product> LP = new List<Product>();
                for (int i = 0; i < indeksy.Count; i++)
                {
                    Product temp = projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products[indeksy[i]];
                    Product temp2 = new Product(temp.RefNB, temp.Designation, temp.Description, temp.Price, temp.Custom);
                    temp2.Count = temp.Count;
                    foreach (var subtemp in temp.Products)
                    {
                        Product subtemp2 = new Product(subtemp.RefNB, subtemp.Designation, subtemp.Description, subtemp.Price, subtemp.Custom);
                        subtemp2.Count = subtemp.Count;
                        temp2.Products.Add(subtemp2);
                    }
                    LP.Add(temp2);
                }

                string text = "";
                foreach (var product in LP)
                {
                    if (product.Products.Count > 0)
                    {
                        foreach (Product temp in product.Products)
                        {
                            text += temp.RefNB + "\t" + temp.Description + "\t" + temp.Price + "\r\n";
                        }                       
                    }
                    else
                    {
                        text += product.RefNB + "\t" + product.Description + "\t" + product.Price + "\r\n";
                    }
                }
                Clipboard.SetText(text);
            }
        }

        /// <summary>
        /// Paste. It only acts when the clipboard holds data in the format written by
        /// ContextMenuItem17Click. Top-level items marked baza become slownik, and sub-products
        /// keep the mapping from the copy. Traced through copy and paste: custom becomes slownik
        /// and stays slownik, baza stays baza and then becomes slownik, slownik becomes baza and
        /// then slownik again.
        /// </summary>
        void ContextMenuItem18Click(object sender, EventArgs e)
        {
            List<Product> LP;
            IDataObject dataObject = Clipboard.GetDataObject();
            string format = typeof(List<Product>).FullName;

            if (dataObject.GetDataPresent(format))
            {
                LP = dataObject.GetData(format) as List<Product>;
                foreach (var wyrob in LP)
                {
                    if (wyrob.Custom==Product.type.baza)
                    {
                        wyrob.Custom = Zallanex.Product.type.slownik;
                    }
                }
                foreach (var wyrob in LP)
                {
                    // Items with sub-products go through AddProducts together with their copied
                    // Count, and single items go through AddProduct.
                    if (wyrob.Products.Count > 0)
                    {
                        projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProducts(wyrob, wyrob.Count);
                    }
                    else
                    {
                        projekt.SwitchBoards[kryptonListBox2.SelectedIndex].AddProduct(wyrob);
                    }
                }
                RefreshList();
            }

        }

        /// <summary>
        /// Menu shortcut for editing, handled by KryptonButton12Click.
        /// </summary>
        void ContextMenuItem19Click(object sender, EventArgs e)
        {
            KryptonButton12Click(null, null);
        }

        /// <summary>
        /// Menu shortcut for the search that adds products, handled by KryptonButton13Click.
        /// </summary>
        void ContextMenuItem20Click(object sender, EventArgs e)
        {
            KryptonButton13Click(null, null);
        }

        /// <summary>
        /// Edits the first selected row's product in the Edit dialog. The view is only rebuilt when
        /// the dialog returns OK.
        /// </summary>
        void KryptonButton12Click(object sender, EventArgs e)
        {
            if (listView1.SelectedIndices.Count > 0)
            {                
                int indeks = GetRealIndex(listView1.SelectedIndices[0]);
                // The first visible row is remembered, as its product index, so the scroll position
                // can be put back after RefreshList rebuilds the view with every kit closed.
                int topitem = GetRealIndex(listView1.TopItem.Index);
                Edit Edycja = new Edit(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products[indeks]);
                if (Edycja.ShowDialog() == DialogResult.OK)
                {
                    RefreshList();
                    listView1.TopItem = listView1.Items[topitem];
                    // The product index is used as a row index here, which holds because the
                    // rebuilt view has every kit closed.
                    listView1.Items[indeks].Selected=true;
                    // The TopItem assignment is checked and repeated once if the view did not land
                    // on that row.
                    if (listView1.TopItem.Index != topitem)
                    {
                        listView1.TopItem = listView1.Items[topitem];
                    }
                }               
                // The dialog is disposed whether or not it returned OK.
                Edycja.Dispose();
            }
        }

        /// <summary>
        /// Export in mode 0. The wait cursor and DoEvents let the cursor show before Zestawienie
        /// runs, and the window is minimised after the export finishes.
        /// </summary>
        void ContextMenuItem4Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            Application.DoEvents();
            Exceller Excc = new Exceller(DF);
            GetTextBoxes();
            Excc.Zestawienie(projekt, 0);
            UseWaitCursor = false;
            Application.DoEvents();
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
            Excc = null;
        }

        /// <summary>
        /// Same steps as ContextMenuItem4Click, with mode 1.
        /// </summary>
        void ContextMenuItem5Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            Application.DoEvents();
            Exceller Excc = new Exceller(DF);
            GetTextBoxes();
            Excc.Zestawienie(projekt, 1);
            UseWaitCursor = false;
            Application.DoEvents();
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
            Excc = null;
        }

        /// <summary>
        /// Same steps as ContextMenuItem4Click, with mode 2.
        /// </summary>
        void ContextMenuItem7Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            Application.DoEvents();
            Exceller Excc = new Exceller(DF);
            GetTextBoxes();
            Excc.Zestawienie(projekt, 2);
            UseWaitCursor = false;
            Application.DoEvents();
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
            Excc = null;
        }

        /// <summary>
        /// Text export in mode 0. FilterIndex 2 preselects the second filter of the save dialog. An
        /// existing file is overwritten, not appended to, and is written in Encoding.Default. Any
        /// exception is shown as its message.
        /// </summary>
        void ContextMenuItem13Click(object sender, EventArgs e)
        {
            saveFileDialog1.FilterIndex = 2;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter SW;
                try
                {
                    // The writer is opened before Exceller and GetTextBoxes, so a file that cannot
                    // be opened stops the export before anything else runs.
                    SW = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Default);
                    Exceller Excc = new Exceller(DF,true);
                    GetTextBoxes();
                    Excc.ZestawienieTXT(projekt, 0,"\t",SW);
                    SW.Close();
                }
                catch (Exception ex)
                {
                    KryptonMessageBox.Show(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Same steps as ContextMenuItem13Click, with mode 2.
        /// </summary>
        void ContextMenuItem15Click(object sender, EventArgs e)
        {
            saveFileDialog1.FilterIndex = 2;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter SW;
                try
                {
                    SW = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Default);
                    Exceller Excc = new Exceller(DF,true);
                    GetTextBoxes();
                    Excc.ZestawienieTXT(projekt, 2, "\t", SW);
                    SW.Close();
                }
                catch (Exception ex)
                {
                    KryptonMessageBox.Show(ex.Message);
                    return;
                }
            }
        }

		/// <summary>
		/// Raises the selected switchboard's swbrd_count by one, up to 100: 99 becomes 100, and 100
		/// stays 100.
		/// </summary>
		void ButtonSpecAny3Click(object sender, System.EventArgs e)
		{
			if (kryptonListBox2.SelectedItem != null)
			{
				if(projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_count<100)
				projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_count += 1;
                TitlesRefresh();
				kryptonListBox2.Refresh();
			}
		}

		/// <summary>
		/// A right-click over an item selects it and opens kryptonContextMenu1. A right-click on
		/// empty space does nothing. Pending messages are processed before the menu opens.
		/// </summary>
		void KryptonListBox2MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				int itemindex = kryptonListBox2.IndexFromPoint(e.Location);
				if (itemindex != System.Windows.Forms.ListBox.NoMatches)
				{
					kryptonListBox2.SelectedIndex = itemindex;
                    Application.DoEvents();
					kryptonContextMenu1.Show(null);
				}
			}
		}

        void ToolStripTextBox1KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digit and Backspace key presses reach the box.
			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
			e.Handled = true;
		}

		/// <summary>
		/// An empty box or a lone "0" is replaced with "1". Deleting the last digit therefore gives
		/// "1". Setting the text raises this handler once more with "1", and that call changes
		/// nothing.
		/// </summary>
		void ToolStripTextBox1TextChanged(object sender, System.EventArgs e)
		{
			if ((toolStripTextBox1.Text == "") || (toolStripTextBox1.Text == "0"))
			toolStripTextBox1.Text = "1";
		}

        /// <summary>
        /// Same steps as ContextMenuItem13Click, with mode 1.
        /// </summary>
        void ContextMenuItem14Click(object sender, EventArgs e)
        {
            saveFileDialog1.FilterIndex = 2;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter SW;
                try
                {
                    SW = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Default);
                    Exceller Excc = new Exceller(DF, true);
                    GetTextBoxes();
                    Excc.ZestawienieTXT(projekt, 1, "\t", SW);
                    SW.Close();
                }
                catch (Exception ex)
                {
                    KryptonMessageBox.Show(ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// First deselects any selected row whose ImageIndex is -1, so those rows change the view's
        /// selection as a side effect and are never returned. The rows still selected are then
        /// mapped with GetRealIndex, in SelectedIndices order. With nothing selected the list is
        /// empty.
        /// </summary>
        private List<int> GetRealIndexes()
        {
            List<int> indeksy = new List<int>();
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Selected&&item.ImageIndex==-1)
                {
                    item.Selected = false;
                }
            }

            for (int i = 0; i < listView1.SelectedIndices.Count;i++ )
            {
                indeksy.Add(GetRealIndex(listView1.SelectedIndices[i]));
            }
            return indeksy;
        }

        /// <summary>
        /// Opens Search with false as its third argument. DF and this form are passed in, and the
        /// dialog is disposed and collected after it closes.
        /// </summary>
        void KryptonButton1Click(object sender, EventArgs e)
        {
            Search Wyszukiwanie = new Search(DF,this,false);
            Wyszukiwanie.ShowDialog();
            Wyszukiwanie.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Also hides toolStrip1, which only MainButton1Click shows again.
        /// </summary>
        private void UncheckButtons()
        {
            mainButton1.Checked = ButtonCheckState.Unchecked;
            mainButton2.Checked = ButtonCheckState.Unchecked;
            mainButton3.Checked = ButtonCheckState.Unchecked;
            mainButton4.Checked = ButtonCheckState.Unchecked;
            mainButton5.Checked = ButtonCheckState.Unchecked;
            mainButton6.Checked = ButtonCheckState.Unchecked;
            toolStrip1.Visible = false;
        }

        /// <summary>
        /// Shows panel 1 and its toolbar.
        /// </summary>
        void MainButton1Click(object sender, EventArgs e)
        {
            UncheckButtons();
            mainButton1.Checked = ButtonCheckState.Checked;
            kryptonPanel1.Visible = true;
            toolStrip1.Visible = true;
            kryptonPanel2.Visible = false;
            kryptonPanel3.Visible = false;
            kryptonPanel4.Visible = false;
        }

        /// <summary>
        /// Shows panel 3 and gives listView1 focus, so its key shortcuts work straight away.
        /// </summary>
        void MainButton2Click(object sender, EventArgs e)
        {
            UncheckButtons();
            mainButton2.Checked = ButtonCheckState.Checked;
            kryptonPanel1.Visible = false;
            kryptonPanel2.Visible = false;
            kryptonPanel3.Visible = true;
            kryptonPanel4.Visible = false;
            listView1.Focus();
        }

        /// <summary>
        /// Shows panel 4.
        /// </summary>
        void MainButton3Click(object sender, EventArgs e)
        {
            UncheckButtons();
            mainButton3.Checked = ButtonCheckState.Checked;
            kryptonPanel1.Visible = false;
            kryptonPanel2.Visible = false;
            kryptonPanel3.Visible = false;
            kryptonPanel4.Visible = true;
        }

        /// <summary>
        /// Shows panel 2.
        /// </summary>
        void MainButton4Click(object sender, EventArgs e)
        {
            UncheckButtons();
            mainButton4.Checked = ButtonCheckState.Checked;
            kryptonPanel1.Visible = false;
            kryptonPanel2.Visible = true;
            kryptonPanel3.Visible = false;
            kryptonPanel4.Visible = false;           
        }

        /// <summary>
        /// Only changes which button is checked, and leaves every panel as it was.
        /// </summary>
        void MainButton5Click(object sender, EventArgs e)
        {
            UncheckButtons();
            mainButton5.Checked = ButtonCheckState.Checked;
        }

        /// <summary>
        /// Buttons 5 and 6 work as a pair, and each click checks one and unchecks the other. Button
        /// 5 clears swbrd_work on the selected switchboard. The buttons switch and CenaZestawienia
        /// runs even when no switchboard is selected.
        /// </summary>
        void ButtonSpecAny5Click(object sender, EventArgs e)
        {
            buttonSpecAny5.Checked = ButtonCheckState.Checked;
            buttonSpecAny6.Checked=ButtonCheckState.Unchecked;
            if (kryptonListBox2.SelectedItem != null)
            {
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work = false;
            }
            CenaZestawienia();
        }

        /// <summary>
        /// Counterpart of button 5: it sets swbrd_work to true.
        /// </summary>
        void ButtonSpecAny6Click(object sender, EventArgs e)
        {
            buttonSpecAny6.Checked = ButtonCheckState.Checked;
            buttonSpecAny5.Checked = ButtonCheckState.Unchecked;
            if (kryptonListBox2.SelectedItem != null)
            {
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work = true;
            }
            CenaZestawienia();
        }

        /// <summary>
        /// Buttons 8 and 7 form the same kind of pair for swbrd_additional, and button 8 sets it to
        /// false.
        /// </summary>
        void ButtonSpecAny8Click(object sender, EventArgs e)
        {
            buttonSpecAny8.Checked = ButtonCheckState.Checked;
            buttonSpecAny7.Checked = ButtonCheckState.Unchecked;
            if (kryptonListBox2.SelectedItem != null)
            {
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional = false;
            }
            CenaZestawienia();
        }

        /// <summary>
        /// Counterpart of button 8: it sets swbrd_additional to true.
        /// </summary>
        void ButtonSpecAny7Click(object sender, EventArgs e)
        {
            buttonSpecAny7.Checked = ButtonCheckState.Checked;
            buttonSpecAny8.Checked = ButtonCheckState.Unchecked;
            if (kryptonListBox2.SelectedItem != null)
            {
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional = true;
            }
            CenaZestawienia();
        }
        /// <summary>
        /// New project. Yes saves through KryptonButton14Click and then goes on. No goes on without
        /// saving. Cancel leaves everything as it is. Going on clears the switchboard list,
        /// replaces projekt, and creates as many switchboards as kryptonNumericUpDown7 shows.
        /// </summary>
        void KryptonButton5Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult res = KryptonMessageBox.Show(GUI.Parse("Zapisać bieżący projekt?"), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {             
                KryptonButton14Click(null, null);
            }
            else
                if (res == DialogResult.Cancel)
                {
                    return;
                }
            kryptonListBox2.Items.Clear();
            projekt = null;
            GC.Collect();
            projekt = new Project();
            CreateSwitchboards(kryptonNumericUpDown7.Value);
            TitlesRefresh();
        }

        /// <summary>
        /// Toggles kryptonGroup1 between visible and hidden.
        /// </summary>
        void ButtonSpecHeaderGroup5Click(object sender, EventArgs e)
        {
            if (kryptonGroup1.Visible)
            {
                kryptonGroup1.Visible = false;
            }
            else
            {
                kryptonGroup1.Visible = true;
            }
        }
        /// <summary>
        /// Builds the about text from the first table of SF.about, with one block per row made from
        /// its Name, Phone and Email columns. Blocks are separated by blank lines, with none after
        /// the last. When the About dialog returns OK, the Authors dialog is shown.
        /// </summary>
        void MainButton7Click(object sender, EventArgs e)
        {
            string Autorzy = "";
            for (int i = 0; i < SF.about.Tables[0].Rows.Count; i++)
            {
                Autorzy += "\t" + SF.about.Tables[0].Rows[i]["Name"] + "\n\r tel.\t" + SF.about.Tables[0].Rows[i]["Phone"] + "\n\re-mail\t" + SF.about.Tables[0].Rows[i]["Email"];
                if (i < SF.about.Tables[0].Rows.Count - 1)
                {
                    Autorzy += "\n\r\n\r";
                }            
            }

            About About = new About(Autorzy);
            if (About.ShowDialog() == DialogResult.OK)
            {
                Authors Authors = new Authors();
                Authors.ShowDialog();
                Authors.Dispose();
            }          
            About.Dispose();            
        }

        /// <summary>
        /// Runs on key release. Apart from C, Shift does not change which command runs.
        /// </summary>
        void ListView1KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                // With Ctrl (KeyCode, as under Mono KeyValue carries the modifiers), C copies
                // (Shift+C copies as text), X cuts, V pastes and E edits; Delete, D and K run their
                // own handlers.
                if (e.KeyCode == Keys.C)
                {
                    if (e.Shift)
                    {
                        ContextMenuItem21Click(null, null);
                    }
                    else
                        ContextMenuItem17Click(null, null);
                    return;
                }

                if (e.KeyCode == Keys.X)
                {
                    ContextMenuItem16Click(null, null);
                    return;
                }

                if (e.KeyCode == Keys.V)
                {
                    ContextMenuItem18Click(null, null);
                    return;
                }

                if (e.KeyCode == Keys.Delete)
                {
                    ContextMenuItem6Click(null, null);
                    return;
                }

                if (e.KeyCode == Keys.E)
                {
                    KryptonButton12Click(null, null);
                    return;
                }

                if (e.KeyCode == Keys.D)
                {
                    KryptonButton13Click(null, null);
                    return;
                }
                if (e.KeyCode == Keys.K)
                {
                    ContextMenuItem22Click(null, null);
                    return;
                }
            }
            // Delete without Ctrl runs ContextMenuItem1Click. Ctrl+Delete never reaches this line,
            // because it returns above after ContextMenuItem6Click.
            if (e.KeyValue == (int)Keys.Delete)
            {
                ContextMenuItem1Click(null, null);
                return;
            }
        }

        /// <summary>
        /// Opens Search with true as its third argument, then repaints listView1 once the dialog
        /// has been disposed.
        /// </summary>
        void KryptonButton13Click(object sender, EventArgs e)
        {
            Search Wyszukiwanie = new Search(DF,this,true);
            Wyszukiwanie.ShowDialog();
            Wyszukiwanie.Dispose();
            GC.Collect();
            listView1.Refresh();
        }
	}
}
