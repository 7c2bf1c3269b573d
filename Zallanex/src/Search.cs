/*
 * Search dialog that builds two patterns from the text boxes and passes them to DataFactory, then
 * shows the resulting table in the grid. Each change of the selected row hands that row's
 * first-column value to MainForm through BlockBuffer.refno. Pressing Enter in either text box runs
 * the search. Cancel closes with DialogResult.No, and the optional insert button asks MainForm to
 * insert and then refresh its list.
 */
#region

using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using System.Drawing;

#endregion

namespace Zallanex
{
    public class Search : KryptonForm
    {
    	private KryptonTextBox searchTextBox1;
    	private KryptonTextBox searchTextBox2;
    	private KryptonButton searchButton1;
    	private KryptonButton searchButton2;
    	private KryptonButton searchButton3;
    	private KryptonLabel searchLabel1;
    	private KryptonLabel searchLabel2;
    	private KryptonDataGridView kryptonDataGridView1;		
    		
		public DataFactory DF;
		public MainForm main;

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private IContainer components = null;		
    	
        /// <summary>
        /// The wstaw flag only decides whether the insert button is shown; the handlers use d and m
        /// without null checks.
        /// </summary>
        public Search(DataFactory d,MainForm m,bool wstaw)
        {
            InitializeComponent();
            SetLanguage();

			DF=d;
			main=m;
			if (wstaw) {
				searchButton3.Visible=true;
			} else {
				searchButton3.Visible=false;
			}
			searchTextBox1.Select();
        }
        
		void searchButton1Click(object sender, EventArgs e)
		{
			this.DialogResult=DialogResult.No;
		}
		
		void SetLanguage()
		{
			// krypton controls
			searchButton1.Values.Text=searchButton1.Text=GUI.Parse("Anuluj");
			searchButton2.Values.Text=searchButton2.Text=Text=GUI.Parse("Szukaj");
			searchLabel2.Values.Text=searchLabel2.Text=GUI.Parse("Opis");
			searchButton3.Values.Text=searchButton3.Text=GUI.Parse("Wstaw");
		}
		
		void searchButton2Click(object sender, EventArgs e)
		{
			// The handler is detached while DataSource is rebound so that selection changes during
			// binding do not call FindBlock. It is then reattached and invoked once by hand for
			// the row selected after binding.
			kryptonDataGridView1.SelectionChanged-= KryptonDataGridView1SelectionChanged;
			// For example, inputs "AB" and "kabel" become "AB%" and "%kabel%", while empty boxes
			// give "%" and "%%".
			DF.GetFind_like(searchTextBox1.Text+"%","%"+searchTextBox2.Text+"%");
			kryptonDataGridView1.DataSource=DF.find_listSet.Tables[0];
			Text=GUI.Parse("Znaleziono")+": "+DF.find_listSet.Tables[0].Rows.Count.ToString();
			// Header renaming expects the result table to have at least two columns; column 0 is
			// the one read on selection.
			kryptonDataGridView1.Columns[0].HeaderText=GUI.Parse("Nr ref.");
			kryptonDataGridView1.Columns[1].HeaderText=GUI.Parse("Opis");
			kryptonDataGridView1.SelectionChanged+= KryptonDataGridView1SelectionChanged;
			KryptonDataGridView1SelectionChanged(null,null);
		}
		
		void KryptonDataGridView1SelectionChanged(object sender, EventArgs e)
		{
			if (kryptonDataGridView1.SelectedCells.Count>0) {
				int i=kryptonDataGridView1.SelectedCells[0].RowIndex;
				if (i!=-1) {
					// refno is set only around the FindBlock call and cleared right after, so it
					// acts as a one-call hand-off.
					BlockBuffer.refno=kryptonDataGridView1.Rows[i].Cells[0].Value.ToString();
					main.FindBlock();
					BlockBuffer.refno="";
				}
			}
		}
		
		void SearchTextBox2KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter) {
				searchButton2Click(null,null);
			}
		}
		
		void SearchTextBox1KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter) {
				searchButton2Click(null,null);
			}
		}
		
		void searchButton3Click(object sender, EventArgs e)
		{
			main.WstawDoListy1();
			main.RefreshList();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Search));
			this.kryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.searchTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.searchTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.searchButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.searchButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.searchLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.searchLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.searchButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonDataGridView1
			// 
			this.kryptonDataGridView1.AllowUserToAddRows = false;
			this.kryptonDataGridView1.AllowUserToDeleteRows = false;
			this.kryptonDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.kryptonDataGridView1.HideOuterBorders = true;
			this.kryptonDataGridView1.Location = new System.Drawing.Point(12, 38);
			this.kryptonDataGridView1.MultiSelect = false;
			this.kryptonDataGridView1.Name = "kryptonDataGridView1";
			this.kryptonDataGridView1.ReadOnly = true;
			this.kryptonDataGridView1.RowHeadersVisible = false;
			this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.kryptonDataGridView1.Size = new System.Drawing.Size(454, 289);
			this.kryptonDataGridView1.TabIndex = 0;
			this.kryptonDataGridView1.SelectionChanged += new System.EventHandler(this.KryptonDataGridView1SelectionChanged);
			// 
			// searchTextBox1
			// 
			this.searchTextBox1.Location = new System.Drawing.Point(97, 12);
			this.searchTextBox1.Name = "searchTextBox1";
			this.searchTextBox1.Size = new System.Drawing.Size(88, 20);
			this.searchTextBox1.TabIndex = 1;
			this.searchTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox1KeyDown);
			// 
			// searchTextBox2
			// 
			this.searchTextBox2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.searchTextBox2.Location = new System.Drawing.Point(299, 12);
			this.searchTextBox2.Name = "searchTextBox2";
			this.searchTextBox2.Size = new System.Drawing.Size(167, 20);
			this.searchTextBox2.TabIndex = 2;
			this.searchTextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox2KeyDown);
			// 
			// searchButton1
			// 
			this.searchButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.searchButton1.DialogResult = System.Windows.Forms.DialogResult.No;
			this.searchButton1.Location = new System.Drawing.Point(333, 333);
			this.searchButton1.Name = "searchButton1";
			this.searchButton1.Size = new System.Drawing.Size(133, 26);
			this.searchButton1.TabIndex = 5;
			this.searchButton1.Values.Text = "Anuluj";
			this.searchButton1.Click += new System.EventHandler(this.searchButton1Click);
			// 
			// searchButton2
			// 
			this.searchButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.searchButton2.Location = new System.Drawing.Point(12, 333);
			this.searchButton2.Name = "searchButton2";
			this.searchButton2.Size = new System.Drawing.Size(133, 26);
			this.searchButton2.TabIndex = 3;
			this.searchButton2.Values.Text = "Szukaj";
			this.searchButton2.Click += new System.EventHandler(this.searchButton2Click);
			// 
			// searchLabel1
			// 
			this.searchLabel1.Location = new System.Drawing.Point(12, 12);
			this.searchLabel1.Name = "searchLabel1";
			this.searchLabel1.Size = new System.Drawing.Size(45, 20);
			this.searchLabel1.TabIndex = 5;
			this.searchLabel1.Values.Text = "Nr ref.";
			// 
			// searchLabel2
			// 
			this.searchLabel2.Location = new System.Drawing.Point(216, 12);
			this.searchLabel2.Name = "searchLabel2";
			this.searchLabel2.Size = new System.Drawing.Size(35, 20);
			this.searchLabel2.TabIndex = 6;
			this.searchLabel2.Values.Text = "Opis";
			// 
			// searchButton3
			// 
			this.searchButton3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.searchButton3.Location = new System.Drawing.Point(174, 333);
			this.searchButton3.Name = "searchButton3";
			this.searchButton3.Size = new System.Drawing.Size(133, 26);
			this.searchButton3.TabIndex = 4;
			this.searchButton3.Values.Text = "Wstaw";
			this.searchButton3.Click += new System.EventHandler(this.searchButton3Click);
			// 
			// Search
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.searchButton1;
			this.ClientSize = new System.Drawing.Size(478, 371);
			this.Controls.Add(this.searchButton3);
			this.Controls.Add(this.searchLabel2);
			this.Controls.Add(this.searchLabel1);
			this.Controls.Add(this.searchButton2);
			this.Controls.Add(this.searchButton1);
			this.Controls.Add(this.searchTextBox2);
			this.Controls.Add(this.searchTextBox1);
			this.Controls.Add(this.kryptonDataGridView1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(494, 382);
			this.Name = "Search";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SearchForm";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
    }    
}
