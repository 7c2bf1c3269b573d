/*
 * Handles the switchboard product list, picking a block from the CAD drawing to edit it, inserting
 * items, the project detail fields, cost totals and saving the project as XML. To pick,
 * ToolStripButton7Click has the CAD link select a block and reads its insertion data from
 * getsel.txt into the shared BlockBuffer. FindBlock and CheckAccessoriesSelect then reselect the
 * matching catalogue entry and accessories. While BlockBuffer.mode is set, ToolStripButton1Click
 * replaces the picked block instead of inserting a new one, removes its old list entry and calls
 * ResetBlockBuffer. Many handlers act on projekt.SwitchBoards at kryptonListBox2.SelectedIndex,
 * which keeps that list and the list box in the same order. Cost handlers store a value in the
 * selected switchboard and then call CenaZestawienia to recalculate and redisplay the totals.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.OleDb;
using ComponentFactory.Krypton.Toolkit;
using PaperSize = System.Drawing.Printing.PaperSize;
using PaperKind = System.Drawing.Printing.PaperKind;
using System.ComponentModel;
using System.Diagnostics;

namespace Zallanex
{
    public partial class MainForm : KryptonForm
    {
        /// <summary>
        /// Maps a list view row to its position among rows that have an image, by subtracting the
        /// image-less rows up to and including that row. Example: rows 0 and 3 have ImageIndex -1,
        /// so index 5 gives 5-2=3. The index must be below Items.Count.
        /// </summary>
        private int GetRealIndex(int index)
        {
            int start_offset=0;
            for(int i=0;i<=index;i++)
            {
            	if(listView1.Items[i].ImageIndex==-1)
            	{
            		start_offset++;
            	}
            }
            return index-start_offset;
        }
		void ListView1MouseUp(object sender, MouseEventArgs e)
		{
			// Only a right click opens the context menu.
			if(e.Button==MouseButtons.Right)
			{
           		kryptonContextMenu2.Show(null);
			}
		}
		void KryptonCheckBox2CheckedChanged(object sender, EventArgs e)
		{
            SF.SetMonits(kryptonCheckBox2.Checked);
		}

		void KryptonCheckBox3CheckedChanged(object sender, EventArgs e)
		{
            SF.SetAuto(kryptonCheckBox3.Checked);
		}

		void KryptonCheckBox4CheckedChanged(object sender, EventArgs e) {
			SF.SetReverse(kryptonCheckBox4.Checked);
			// Reversing swaps the contents of the two text boxes, so toggling twice restores them.
			string buffor=kryptonTextBox1.Text;
			kryptonTextBox1.Text=kryptonTextBox2.Text;
			kryptonTextBox2.Text=buffor;
		}

		void ListView1ColumnClick(object sender, ColumnClickEventArgs e)
		{
			ColumnHeader Column=listView1.Columns[e.Column];
			// The current arrow is read before the loop below clears every header's image, because
			// it decides the next sort direction.
			int order=Column.ImageIndex;
			listView1.Columns[0].ImageIndex=-1;
			listView1.Columns[0].TextAlign=HorizontalAlignment.Left;
			listView1.Columns[1].ImageIndex=-1;
			listView1.Columns[1].TextAlign=HorizontalAlignment.Center;
			listView1.Columns[2].ImageIndex=-1;
			listView1.Columns[2].TextAlign=HorizontalAlignment.Left;
			listView1.Columns[3].ImageIndex=-1;
			listView1.Columns[3].TextAlign=HorizontalAlignment.Right;
			listView1.Columns[4].ImageIndex=-1;
			listView1.Columns[4].TextAlign=HorizontalAlignment.Right;
			listView1.Columns[5].ImageIndex=-1;
			listView1.Columns[5].TextAlign=HorizontalAlignment.Right;
			listView1.Columns[6].ImageIndex=-1;
			listView1.Columns[6].TextAlign=HorizontalAlignment.Right;
			// The clicked column cycles from no arrow to image 3 (ascending), from 3 to 4
			// (descending), and from 4 back to 3. Any other image value leaves the column unsorted
			// and without an arrow.
			if(order==-1)
			{
				Column.ImageIndex=3;
				Sort(e.Column,true);
				RefreshList();
			}
			else
			{
				if(order==3)
				{
					Column.ImageIndex=4;
					Sort(e.Column,false);
					RefreshList();
				}
				else
				{
					if(order==4)
					{
						Column.ImageIndex=3;
						Sort(e.Column,true);
						RefreshList();
					}
				}
			}
		}
		/// <summary>
		/// Sorts the selected switchboard's Products list in place by the clicked column, and
		/// reverses it for descending order. Nothing happens without a selected switchboard.
		/// RefreshList must be called afterwards to show the new order.
		/// </summary>
		private void Sort(int column,bool order)
		{
			if(kryptonListBox2.SelectedItem!=null)
			{
				List<Product> products=projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products;

				switch(column)
				{
					case 0:products.Sort(new RefNBComparator());break;
					case 1:products.Sort(new DesignationComparator());break;
					case 2:products.Sort(new DescriptionComparator());break;
					case 3:products.Sort(new PriceComparator());break;
					case 4:products.Sort(new CountComparator());break;
					case 5:products.Sort(new CostComparator());break;
					case 6:products.Sort(new PindexComparator());break;
					case 7:products.Sort(new ColorComparator());break;
				}
				// Descending order is the ascending comparator result reversed. A column outside
				// 0–7 skips sorting but is still reversed.
				if(!order) products.Reverse();
			}
		}
		void KryptonComboBox12SelectedIndexChanged(object sender, EventArgs e)
		{
			// The stored language number is the combo position plus one, so the first entry is 1.
			SF.SetLanguage(kryptonComboBox12.SelectedIndex + 1);
			SetLanguage();
		}
		void ToolStripButton7Click(object sender, EventArgs e)
		{
			// While a picked block is being edited, this button cancels the edit through
			// ResetBlockBuffer.
			if(!BlockBuffer.mode)
			{
				if(kryptonListBox2.SelectedItem!=null)
				{
					Automation.ICad cad=Automation.CadList.getCad();
					if(cad != null)
					{
						FormWindowState ws=this.WindowState;
						// The form is minimized and the CAD window brought forward so the user can
						// pick there. The previous window state is restored whether or not a block
						// was picked.
						this.WindowState=FormWindowState.Minimized;
						Win32.SetForegroundWindow(Automation.HWND);
						bool picked=cad.pobierzBlok();
						this.WindowState=ws;
						// Returns before the form is disabled, so a cancelled pick leaves the form
						// usable.
						if(!picked)
							return;
						
						this.Enabled=false;
						this.UseWaitCursor=true;
					
						StreamReader sr=null;
						try {
						sr=new StreamReader(new FileStream(Application.StartupPath+"\\getsel.txt",FileMode.Open),System.Text.Encoding.Default);
						if(!sr.EndOfStream)
						{
							// The line is split on the "','" sequence. Example:
							// 1.5,2,0,1,1,1,90,'A1,B2@C3','Q1' gives 1.5,2,0,1,1,1,90,'A1,B2@C3
							// and Q1'. The first part splits on commas into position, scales and
							// rotation, and the second part is the designation.
							string[] select = sr.ReadLine().Split(new string[] {"','"},StringSplitOptions.None);
							string[] parameters=select[0].Split(new string[] {","},StringSplitOptions.None);
							toolStripButton1.Text=GUI.Parse("Zmień");
							toolStripMenuItem4.Checked=false;
							toolStripButton7.Text=GUI.Parse("Anuluj");
							BlockBuffer.mode=true;
							// Invariant culture is used, so the file must use a dot as the decimal
							// separator whatever the system locale.
							BlockBuffer.x=Convert.ToDouble(parameters[0],System.Globalization.CultureInfo.InvariantCulture);
							BlockBuffer.y=Convert.ToDouble(parameters[1],System.Globalization.CultureInfo.InvariantCulture);
							BlockBuffer.z=Convert.ToDouble(parameters[2],System.Globalization.CultureInfo.InvariantCulture);
							BlockBuffer.xscale=Convert.ToDouble(parameters[3],System.Globalization.CultureInfo.InvariantCulture);
							BlockBuffer.yscale=Convert.ToDouble(parameters[4],System.Globalization.CultureInfo.InvariantCulture);
							BlockBuffer.zscale=Convert.ToDouble(parameters[5],System.Globalization.CultureInfo.InvariantCulture);
							BlockBuffer.rotation=Convert.ToDouble(parameters[6],System.Globalization.CultureInfo.InvariantCulture);
							// Reference numbers can contain commas, so every part after the
							// seventh is joined again and the quotes are removed. In the example,
							// refno becomes A1,B2@C3.
							BlockBuffer.refno=String.Join(",",parameters,7,parameters.Length-7).Replace("'","");
							BlockBuffer.designation=select[1].TrimEnd("'".ToCharArray());
							// The user's auto and reverse options and the three texts are saved
							// here so ResetBlockBuffer can restore them after the edit.
							BlockBuffer.auto=kryptonCheckBox3.Checked;
							BlockBuffer.reverse=kryptonCheckBox4.Checked;
							kryptonCheckBox3.Checked=false;
							BlockBuffer.t1=kryptonTextBox1.Text;
							BlockBuffer.t2=kryptonTextBox18.Text;
							BlockBuffer.t3=kryptonTextBox2.Text;
							
							ParseDesignation();
							FindBlock();
						}
						else KryptonMessageBox.Show(GUI.Parse("Nie wskazano bloku"));
						} catch(Exception ex) { KryptonMessageBox.Show(ex.Message);
						} finally { if(sr!=null) sr.Close(); }
					}
					else
						return;
					// The form is re-enabled after the catch block as well, so a malformed file
					// only shows a message.
					this.Enabled=true;
					this.UseWaitCursor=false;
				}
			}
			else
			{
				ResetBlockBuffer();
			}
		}
		/// <summary>
		/// Selects the catalogue entry matching the picked block, and swaps the grid's previously
		/// added accessories for the block's accessories. Text after an '@' in refno lists
		/// accessories. Example: A1,B2@C3,D4 looks up products A1,B2 with accessories C3 and D4.
		/// Without '@', accessories stays null and the accessory check passes.
		/// </summary>
		public void FindBlock()
		{
			string[] products=null;
			string[] accessories=null;
			
			if(BlockBuffer.refno.Contains("@"))
			{
				products=BlockBuffer.refno.Split(new Char[] { '@' } );
				accessories=products[1].Split(new Char[] { ',' } );
				products=products[0].Split(new Char[] { ',' } );
			}
			else
			{
				products=BlockBuffer.refno.Split(new Char[] { ',' } );
			}
			DF.GetFind_list(String.Join(",",products));
			if(DF.find_listSet.Tables[0].Rows.Count>0)
			{
                // Only the first matching row drives the selection. Its CategoryID is used
                // directly as the category combo position.
                catCombo.SelectedIndex=(int)DF.find_listSet.Tables[0].Rows[0]["CategoryID"];
                // Rows of subcategory_listSet and prod_product_listSet are read by the same
                // position as the combo and list items, so those tables must be in the same order
                // as the controls.
                for(int i=0;i<subcatCombo.Items.Count;i++)
                {
                    if(DF.find_listSet.Tables[0].Rows[0]["Subcategory"].ToString()==DF.subcategory_listSet.Tables[0].Rows[i]["Subcategory"].ToString())
                    {
                        subcatCombo.SelectedIndex=i;
                        break;
                    }
                }
                for(int i=0;i<kryptonListBox1.Items.Count;i++)
                {
                    if(DF.find_listSet.Tables[0].Rows[0]["Product"].ToString()==DF.prod_product_listSet.Tables[0].Rows[i]["Product"].ToString())
                    {
                        kryptonListBox1.SelectedIndex=i;
                        break;
                    }
                }
                param1Combo.SelectedItem=DF.find_listSet.Tables[0].Rows[0]["Valueparam1"].ToString();
                param2Combo.SelectedItem=DF.find_listSet.Tables[0].Rows[0]["Valueparam2"].ToString();
                param3Combo.SelectedItem=DF.find_listSet.Tables[0].Rows[0]["Valueparam3"].ToString();
                param4Combo.SelectedItem=DF.find_listSet.Tables[0].Rows[0]["Valueparam4"].ToString();
                param5Combo.SelectedItem=DF.find_listSet.Tables[0].Rows[0]["Valueparam5"].ToString();
                param6Combo.SelectedItem=DF.find_listSet.Tables[0].Rows[0]["Valueparam6"].ToString();
                param7Combo.SelectedItem=DF.find_listSet.Tables[0].Rows[0]["Valueparam7"].ToString();
                // Yellow first cells mark accessory rows added by CheckAccessoriesSelect. The loop
                // runs backwards so that removing a row does not shift rows still to be checked.
                for(int i=kryptonDataGridView1.Rows.Count-1;i>=0;i--)
                {
                    if(kryptonDataGridView1.Rows[i].Cells[0].Style.BackColor==Color.Yellow)
                    {
                        kryptonDataGridView1.Rows.RemoveAt(i);
                    }
                }
                if(!CheckAccessoriesSelect(accessories))
                    KryptonMessageBox.Show(GUI.Parse("Wskazany blok zawiera nieznane akcesoria"));
                RecalcGrid();
            }
            else KryptonMessageBox.Show(GUI.Parse("Wskazany blok nie istnieje w bazie"));
		}
		/// <summary>
		/// Adds one grid row per accessory found and colours its three cells yellow, which is how
		/// FindBlock later finds and removes these rows. An unknown accessory sets the result to
		/// false but does not stop the loop. A null list returns true.
		/// </summary>
		public bool CheckAccessoriesSelect(string[] list)
		{
			bool result=true;
			if(list!=null)
			{
				foreach(string accessory in list)
	            {
	            	DF.GetFindAccessory_list(accessory);
	                if(DF.findacc_listSet.Tables[0].Rows.Count>0)
	                {
	                	int dgv_index=kryptonDataGridView1.Rows.Add(DF.findacc_listSet.Tables[0].Rows[0]["RefNb"],DF.findacc_listSet.Tables[0].Rows[0]["Description"],DF.findacc_listSet.Tables[0].Rows[0]["Price"]);
	                	kryptonDataGridView1.Rows[dgv_index].Cells[0].Style.BackColor=Color.Yellow;
	                	kryptonDataGridView1.Rows[dgv_index].Cells[1].Style.BackColor=Color.Yellow;
	                	kryptonDataGridView1.Rows[dgv_index].Cells[2].Style.BackColor=Color.Yellow;
	                }
	                else result=false;
	            }
			}
			return result;
		}
		/// <summary>
		/// Leaves edit mode by clearing the picked position, scales and identifiers and restoring
		/// the insert captions. It keeps the auto, reverse and text values saved at pick time and
		/// puts them back into the controls.
		/// </summary>
		private void ResetBlockBuffer()
		{
			BlockBuffer.mode=false;
			BlockBuffer.x=0;
			BlockBuffer.y=0;
			BlockBuffer.z=0;
			BlockBuffer.xscale=0;
			BlockBuffer.yscale=0;
			BlockBuffer.zscale=0;
			BlockBuffer.rotation=0;
			BlockBuffer.refno="";
			BlockBuffer.designation="";
			toolStripButton1.Text=GUI.Parse("Wstaw");
			toolStripButton7.Text=GUI.Parse("<Wskaż");
			kryptonCheckBox3.Checked=BlockBuffer.auto;
			// Changing this checkbox can swap the two text boxes through its handler. Setting the
			// texts on the next lines afterwards makes the saved values the final ones.
			kryptonCheckBox4.Checked=BlockBuffer.reverse;
			kryptonTextBox1.Text=BlockBuffer.t1;
			kryptonTextBox18.Text=BlockBuffer.t2;
			kryptonTextBox2.Text=BlockBuffer.t3;
		}
		void ToolStripButton1Click(object sender, EventArgs e)
		{
            if(kryptonListBox2.SelectedItem!=null)
            {
                // Combo position 1 inserts into the CAD drawing. Any other position only adds the
                // items to the project list.
                if (kryptonComboBox9.SelectedIndex == 1)
                {
	            	Automation.ICad cad=Automation.CadList.getCad();
					if(cad == null)
						return;
	            	System.Windows.Forms.FormWindowState ws=this.WindowState;
	            	if(!BlockBuffer.mode)
	            	{
						this.WindowState=FormWindowState.Minimized;
						Win32.SetForegroundWindow(Automation.HWND);
						Win32.ShowWindow(Automation.HWND, 3);
						// A non-numeric count throws here. The loop regenerates the insert script
						// and gets the CAD link again for each copy, and stops early when the link
						// is gone or an insertion fails.
						int count=Convert.ToInt16(toolStripTextBox1.Text);
						while(count>=1)
						{
							GenerateINScript();
							cad=Automation.CadList.getCad();
							if(cad==null)
								break;
							if(!cad.wstawBlok(this)) break;
							count--;
						}
						toolStripTextBox1.Text="1";
						toolStripComboBox2.SelectedIndex=0;
						this.WindowState=ws;
	            	}
	            	else
	            	{
						// Edit mode removes the picked block, inserts the replacement once, then
						// drops the old list entry. RemoveFromList must run before
						// ResetBlockBuffer because it reads BlockBuffer.refno, which the reset
						// clears.
						cad.cutBlock();
						GenerateINScript();
	            		cad=Automation.CadList.getCad();
						if(cad!=null)
							cad.wstawBlok(this);
						else return;
						RemoveFromList();
						ResetBlockBuffer();
						Win32.SetForegroundWindow(this.Handle);
	            	}
                }
                else
                {
                	// Adds the item to the list once per count, with no CAD involved.
                	for(int i=1;i<=Convert.ToInt16(toolStripTextBox1.Text);i++)
                	{
                		WstawDoListy();
                	}
                	toolStripTextBox1.Text="1";
                }
                RefreshList();
                // Records the current catalogue selection (category, subcategory, product and
                // seven parameters) as a new buffer entry, and points projekt.index at that newest
                // entry.
                int[] buffer_element = new int[10]
                {
                    catCombo.SelectedIndex,
                    subcatCombo.SelectedIndex,
                    kryptonListBox1.SelectedIndex,
                    param1Combo.SelectedIndex,
                    param2Combo.SelectedIndex,
                    param3Combo.SelectedIndex,
                    param4Combo.SelectedIndex,
                    param5Combo.SelectedIndex,
                    param6Combo.SelectedIndex,
                    param7Combo.SelectedIndex
                };
                projekt.buffer.Add(buffer_element);
                projekt.index = projekt.buffer.Count-1;
                SaveDesc();
            }
            else
            {
                KryptonMessageBox.Show(GUI.Parse("Wybierz rozdzielnicę do której dodasz elementy!!!"));
            }
		}
		/// <summary>
		/// Removes the old entry for the picked block from the selected switchboard. Accessories
		/// are turned into ordinary references by replacing '@' with a comma, and this changes
		/// BlockBuffer.refno itself. Example: A1@C3 becomes A1,C3, which has two parts and so uses
		/// RemoveProducts. A single reference uses RemoveProduct.
		/// </summary>
		private void RemoveFromList()
		{
			if(kryptonListBox2.SelectedItem!=null)
			{
				BlockBuffer.refno=BlockBuffer.refno.Replace('@',',');
				string[] result=BlockBuffer.refno.Split(new Char[] { ',' } );
				if(result.GetUpperBound(0) > 0)
				{
					projekt.SwitchBoards[kryptonListBox2.SelectedIndex].RemoveProducts(BlockBuffer.refno,BlockBuffer.designation);
				}
				else
				{
					projekt.SwitchBoards[kryptonListBox2.SelectedIndex].RemoveProduct(BlockBuffer.refno,BlockBuffer.designation);
				}
			}
		}
		void KryptonTextBox3TextChanged(object sender, EventArgs e)
		{
			// Each of these handlers copies its field straight into projekt as the user types.
			projekt.project_name=kryptonTextBox3.Text;
		}
		void KryptonTextBox4TextChanged(object sender, EventArgs e)
		{
			projekt.project_no=kryptonTextBox4.Text;
		}
		void KryptonTextBox5TextChanged(object sender, EventArgs e)
		{
			projekt.project_ver=kryptonTextBox5.Text;
		}
		void KryptonTextBox6TextChanged(object sender, EventArgs e)
		{
			projekt.project_description=kryptonTextBox6.Text;
		}
		void KryptonTextBox7TextChanged(object sender, EventArgs e)
		{
			projekt.project_localization=kryptonTextBox7.Text;
		}
		void KryptonTextBox8TextChanged(object sender, EventArgs e)
		{
			projekt.project_creator=kryptonTextBox8.Text;
			// The creator is also passed to the settings object, in addition to the project.
			SF.SetProjectCreator(kryptonTextBox8.Text);
		}
		void KryptonTextBox9TextChanged(object sender, EventArgs e)
		{
			projekt.cust_name=kryptonTextBox9.Text;
		}
		void KryptonTextBox10TextChanged(object sender, EventArgs e)
		{
			projekt.cust_address=kryptonTextBox10.Text;
		}
		void KryptonTextBox11TextChanged(object sender, EventArgs e)
		{
			projekt.cust_zipcode=kryptonTextBox11.Text;
		}
		void KryptonTextBox12TextChanged(object sender, EventArgs e)
		{
			projekt.cust_city=kryptonTextBox12.Text;
		}
		void KryptonTextBox13TextChanged(object sender, EventArgs e)
		{
			projekt.cust_person=kryptonTextBox13.Text;
		}
		void KryptonTextBox14TextChanged(object sender, EventArgs e)
		{
			projekt.firm_phone1=kryptonTextBox14.Text;
		}
		void KryptonTextBox15TextChanged(object sender, EventArgs e)
		{
			projekt.firm_phone2=kryptonTextBox15.Text;
		}
		void KryptonTextBox16TextChanged(object sender, EventArgs e)
		{
			projekt.firm_fax=kryptonTextBox16.Text;
		}
		void KryptonTextBox17TextChanged(object sender, EventArgs e)
		{
			projekt.firm_email=kryptonTextBox17.Text;
		}
		void DateTimePicker1ValueChanged(object sender, EventArgs e)
		{
			// The date is stored as a string in the current culture's default format. SetTextBoxes
			// reads it back with DateTime.Parse.
			projekt.project_date=dateTimePicker1.Value.ToString();
		}
		/// <summary>
		/// Copies every detail control into projekt. It is called before serializing so the saved
		/// file holds the current values.
		/// </summary>
		private void GetTextBoxes()
		{
			projekt.project_name=kryptonTextBox3.Text;
			projekt.project_no=kryptonTextBox4.Text;
			projekt.project_ver=kryptonTextBox5.Text;
			projekt.project_description=kryptonTextBox6.Text;
			projekt.project_localization=kryptonTextBox7.Text;
			projekt.project_creator=kryptonTextBox8.Text;
			projekt.cust_name=kryptonTextBox9.Text;
			projekt.cust_address=kryptonTextBox10.Text;
			projekt.cust_zipcode=kryptonTextBox11.Text;
			projekt.cust_city=kryptonTextBox12.Text;
			projekt.cust_person=kryptonTextBox13.Text;
			projekt.firm_phone1=kryptonTextBox14.Text;
			projekt.firm_phone2=kryptonTextBox15.Text;
			projekt.firm_fax=kryptonTextBox16.Text;
			projekt.firm_email=kryptonTextBox17.Text;
			projekt.project_date=dateTimePicker1.Value.ToString();
		}
		private void SetTextBoxes()
		{
			kryptonTextBox3.Text=projekt.project_name;
			kryptonTextBox4.Text=projekt.project_no;
			kryptonTextBox5.Text=projekt.project_ver;
			kryptonTextBox6.Text=projekt.project_description;
			kryptonTextBox7.Text=projekt.project_localization;
			kryptonTextBox8.Text=projekt.project_creator;
			kryptonTextBox9.Text=projekt.cust_name;
			kryptonTextBox10.Text=projekt.cust_address;
			kryptonTextBox11.Text=projekt.cust_zipcode;
			kryptonTextBox12.Text=projekt.cust_city;
			kryptonTextBox13.Text=projekt.cust_person;
			kryptonTextBox14.Text=projekt.firm_phone1;
			kryptonTextBox15.Text=projekt.firm_phone2;
			kryptonTextBox16.Text=projekt.firm_fax;
			kryptonTextBox17.Text=projekt.firm_email;
            // A project without a stored date shows the current date.
            if (projekt.project_date != null)
            {
                dateTimePicker1.Value = DateTime.Parse(projekt.project_date);
            }
            else
            {
                dateTimePicker1.Value = DateTime.Now;
            }
		}
		/// <summary>
		/// The labels are first set to zero in the currency format, which is what remains when no
		/// switchboard is selected. Recalc runs before the cost fields are read, so the totals
		/// reflect the latest products and rates.
		/// </summary>
		private void CenaZestawienia()
        {
            kryptonLabel7.Values.ExtraText=string.Format("{0:C2}",0);
            kryptonLabel8.Values.ExtraText=string.Format("{0:C2}",0);
            kryptonLabel9.Values.ExtraText=string.Format("{0:C2}",0);
            kryptonLabel10.Values.ExtraText=string.Format("{0:C2}",0);
			kryptonHeaderGroup6.ValuesSecondary.Heading="";
            if(kryptonListBox2.SelectedItem!=null)
            {
				projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Recalc();

				int null_price=projekt.SwitchBoards[kryptonListBox2.SelectedIndex].GetNullPriceCount();

				// The header shows how many items have no price, and is blank when that count is
				// zero.
				if(null_price!=0)
				{
					kryptonHeaderGroup6.ValuesSecondary.Heading=GUI.Parse("Liczba pozycji z nieustaloną ceną:")+" "+null_price.ToString();
				}
				else
				{
					kryptonHeaderGroup6.ValuesSecondary.Heading="";
				}
				kryptonLabel7.Values.ExtraText=string.Format("{0:C2}",projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_materials_cost);
				kryptonLabel8.Values.ExtraText=string.Format("{0:C2}",projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional_cost);
				kryptonLabel9.Values.ExtraText=string.Format("{0:C2}",projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work_cost);
				kryptonLabel10.Values.ExtraText=string.Format("{0:C2}",projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_cost);
            }
        }
		void KryptonNumericUpDown4ValueChanged(object sender, EventArgs e)
		{
            if(kryptonListBox2.SelectedItem!=null)
            {
                // Stores the work percentage in the selected switchboard. Without a selection the
                // value is not stored, but the totals are still redrawn as zero.
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work_procent = (double)kryptonNumericUpDown4.Value;
            }
            CenaZestawienia();
		}

		void KryptonNumericUpDown1ValueChanged(object sender, EventArgs e)
		{
            if(kryptonListBox2.SelectedItem!=null)
            {
                // Stores the fixed work amount, then refreshes the totals.
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work_money = (double)kryptonNumericUpDown1.Value;
            }
            CenaZestawienia();
		}

		void KryptonNumericUpDown3ValueChanged(object sender, System.EventArgs e)
		{
            if(kryptonListBox2.SelectedItem!=null)
            {
                // Stores the additional-cost percentage, then refreshes the totals.
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional_procent = (double)kryptonNumericUpDown3.Value;
            }
            CenaZestawienia();
		}

		void KryptonNumericUpDown2ValueChanged(object sender, System.EventArgs e)
		{
            if(kryptonListBox2.SelectedItem!=null)
            {
                // Stores the fixed additional amount, then refreshes the totals.
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional_money = (double)kryptonNumericUpDown2.Value;
            }
            CenaZestawienia();
		}

		void ButtonSpecHeaderGroup1Click(object sender, EventArgs e)
		{
			InputBox ib=new InputBox(GUI.Parse("Nowa rozdzielnica"),GUI.Parse("Rozdzielnica")+"  ", 0);
			if(ib.ShowDialog()==DialogResult.OK)
			{
				// An empty name adds nothing. The dialog is disposed on every path.
				if(ib.inputTextBox1.Text!="")
				{
					SwitchBoard switchboard=new SwitchBoard(ib.inputTextBox1.Text, 1);
					projekt.SwitchBoards.Add(switchboard);
					// The list item's extra text "<1>" matches the 1 passed to the SwitchBoard
					// constructor.
					KryptonListItem item=new KryptonListItem(ib.inputTextBox1.Text,"<1>");
					kryptonListBox2.Items.Add(item);
					// The new item is selected before UstawKoszty, because UstawKoszty writes to
					// the switchboard at SelectedIndex.
					kryptonListBox2.SelectedItem=item;
					UstawKoszty();
                    TitlesRefresh();
				}
			}
			ib.Dispose();
		}
        /// <summary>
        /// Gives the selected switchboard the default additional and work percentages from the two
        /// numeric controls. It needs a selected item.
        /// </summary>
        private void UstawKoszty()
        {
            projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_additional_procent=Convert.ToDouble(kryptonNumericUpDown6.Value);
            projekt.SwitchBoards[kryptonListBox2.SelectedIndex].swbrd_work_procent=Convert.ToDouble(kryptonNumericUpDown5.Value);
        }
		void ButtonSpecHeaderGroup2Click(object sender, EventArgs e)
        {
            if(kryptonListBox2.SelectedItem!=null)
            {
                if (DisplayMessage(GUI.Parse("Czy usunąć rozdzielnicę z zestawienia?")) == DialogResult.OK)
                {
                    int index = kryptonListBox2.SelectedIndex;
                    // The board is removed from the project list and the list box at the same
                    // index, which keeps the two aligned.
                    projekt.SwitchBoards.RemoveAt(index);
                    kryptonListBox2.Items.RemoveAt(index);
                    if (kryptonListBox2.Items.Count > 0)
                    {
                        // The selection stays at the same position, or moves back one when the
                        // last item was removed. Example: with three boards, removing index 2
                        // leaves two, so index 1 is selected.
                        if (kryptonListBox2.Items.Count > index)
                        {
                            kryptonListBox2.SelectedIndex = index;
                        }
                        else
                        {
                            kryptonListBox2.SelectedIndex = index - 1;
                        }
                    }
                    else
                    {
                        // When no boards are left, CreateSwitchboards(1) is called and the titles
                        // are refreshed.
                        CreateSwitchboards(1);
                        TitlesRefresh();
                    }
                }
            }
		}

		void ContextMenuItem6Click(object sender, EventArgs e)
		{
            if (DisplayMessage(GUI.Parse("Czy usunąć wszystkie pozycje?")) == DialogResult.OK)
            {
                // Clears every product of the selected switchboard, then refreshes the list, the
                // titles and the cost totals.
                projekt.SwitchBoards[kryptonListBox2.SelectedIndex].Products.Clear();
                RefreshList();
                TitlesRefresh();
                CenaZestawienia();
            }
		}

		void KryptonButton3Click(object sender, EventArgs e)
		{
            saveFileDialog1.FilterIndex = 1;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
            	FileStream writer=null;
                this.UseWaitCursor=true;
                // Copies the controls into projekt before serializing so the file matches what is
                // on screen.
                GetTextBoxes();
				XmlSerializer serializer = new XmlSerializer(typeof(Project));
                try
                {
                    // FileMode.Create overwrites an existing file. project_name_path changes only
                    // after the whole project has been serialized.
                    writer = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                    serializer.Serialize(writer, projekt);
                    projekt.project_name_path=saveFileDialog1.FileName;
                }
                catch (Exception ex)
                {
                    KryptonMessageBox.Show(ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace);
                }
                finally
                {
                    // The cursor reset, file close and title refresh happen after failures too.
                    this.UseWaitCursor=false;
                    if(writer!=null)
                        writer.Close();
                    TitlesRefresh();
                }
            }
		}
	}
}
