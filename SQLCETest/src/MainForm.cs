/*
 * A Windows Forms editor for a SQL Server Compact database file stored next to the executable. A
 * combo box lists the database's tables, and picking one shows it in a grid, except Prod, which is
 * first shown as a category, subcategory and product tree whose selected node filters the grid.
 * Refresh, Reload and BuildTree each replace con with a new connection, and every load replaces
 * the shared da and ds fields. Save, Paste, Remove and the unsaved-changes prompt all act on
 * whatever ds and da were loaded last. Move up, Move down and Rename update Prod rows with
 * SqlCeCommand, then call Reload and select the node again by its position.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace SQLCETest
{
	public class MainForm : Form
	{
		private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup3;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox kryptonComboBox3;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem4;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems3;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu1;
		private System.Windows.Forms.TreeView treeView1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton6;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridView1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
		
		/// <summary>
		/// The database is OBREBEX_LIBRARY.sdf in the application's startup folder, and SqlCeEngine
		/// in the Compact handler uses this same string.
		/// </summary>
		public string connectionstring = "Datasource=" + Application.StartupPath + "\\OBREBEX_LIBRARY.sdf";
		/// <summary>
		/// con, da and ds are shared by every handler, and each load replaces them. The adapters
		/// open con during Fill and Update when it is closed.
		/// </summary>
		public SqlCeConnection con = null;
		public SqlCeDataAdapter da = null;
		public DataSet ds = null;
        public DataSet ms = null;
		/// <summary>
		/// The move and rename handlers create comm. The file import methods reuse it as it is, so
		/// it must already hold an open connection.
		/// </summary>
		public SqlCeCommand comm = null;
		
		
		/// <summary>
		/// BuildTree sets this. The row order of its tables matches the node order in treeView1,
		/// and TreeView1AfterSelect relies on that to turn a node's position into IDs.
		/// </summary>
		public Kategorie Category = null;
		
		private System.ComponentModel.IContainer components = null;
		
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			Text += " " + Application.ProductVersion;
			
			// Runs Refresh once so the table list is filled. Selecting index 0 there loads the
			// first table, or builds the tree when that table is Prod, before the form is shown.
			KryptonButton1Click(null, null);
			// Wires the Copy, Cut, Paste and Remove menu items to their handlers.
			kryptonContextMenuItem1.Click += new EventHandler(ContextMenuItem1Click);
			kryptonContextMenuItem2.Click += new EventHandler(ContextMenuItem2Click);
			kryptonContextMenuItem3.Click += new EventHandler(ContextMenuItem3Click);
			kryptonContextMenuItem4.Click += new EventHandler(ContextMenuItem4Click);
			// Mono's grid opens a cell editor on letter keys, down and up, EditOnF2 aside; for Ctrl+C/X/V
			// that editor would take the next key, so it stays closed.
			kryptonDataGridView1.CellBeginEdit += (s, e) => e.Cancel = (ModifierKeys & Keys.Control) != 0;
			// Whenever a key is released while a cell editor is open, the edit is cancelled and
			// focus goes back to the grid.
			kryptonDataGridView1.KeyUp += (s, e) => { if (kryptonDataGridView1.IsCurrentCellInEditMode && kryptonDataGridView1.CancelEdit()) kryptonDataGridView1.Focus(); };
			
			
		}

		void KryptonButton1Click(object sender, EventArgs e)
		{
			// Refresh
			
			kryptonComboBox3.Items.Clear();
			
            treeView1.Nodes.Clear();
            
            try
            {
            	// A new connection replaces con on each refresh, and the finally block closes it.
            	con = new SqlCeConnection(connectionstring);
            	
            	if (con.State == ConnectionState.Closed )
            	{
            		con.Open();
            	}
            	
				// pobierz nazwy tabel z bazy danych
                da = new SqlCeDataAdapter("select * from INFORMATION_SCHEMA.Tables", con);
                ds = new DataSet();
                da.Fill(ds);

            	
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                	
                	kryptonComboBox3.Items.Add(dr["TABLE_NAME"].ToString());
                	
				}
                // The list was just cleared, so the index moves from -1 and SelectedIndexChanged
                // always fires, loading the first table while this connection is open. Only
                // SqlCeException is caught here, so an out-of-range index on an empty list reaches
                // the caller.
                kryptonComboBox3.SelectedIndex = 0;
                
            }
            catch (SqlCeException x)
            {
            	MessageBox.Show(x.Message);	
            }
            finally
            {
            	con.Close();
            }

		}
		//==========
		void BuildTree()
		{
			// Under Mono a top-level node taken out of its tree reports Index 0, yet the handlers
			// read the old nodes' indices after the rebuild, so the old nodes go to a tree of their own.
			TreeNode[] old = new TreeNode[treeView1.Nodes.Count];
			treeView1.Nodes.CopyTo(old, 0);
			treeView1.Nodes.Clear();
			new TreeView().Nodes.AddRange(old);
            
            // Fills treeView1 and Category together, level by level: one query for the categories,
            // one per category for its subcategories, and one per subcategory for its products.
            // For example, 3 categories with 2 subcategories each take 1 + 3 + 6 = 10 queries.
            // Each node is added at the same position as its source row.
            try
            {
            	con = new SqlCeConnection(connectionstring);
            	
            	if (con.State == ConnectionState.Closed )
            	{
            		con.Open();
            	}
            	
            
            	// POBIERZ KATEGORIE ==============
            	da = new SqlCeDataAdapter("select DISTINCT Category, CategoryID from prod ORDER BY CategoryID ASC", con);
                ds = new DataSet();
                da.Fill(ds);
                
				
                Category = new Kategorie();
                Category.kategorie = ds.Tables[0];
                // podkategorie is sized to the number of category rows, so slot i belongs to
                // category row i and to treeView1.Nodes[i].
                Category.podkategorie = new Podkategorie[ds.Tables[0].Rows.Count];
                
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                	
                    // DISTINCT applies to the name and ID pair, so one ID stored with two
                    // different names gives two rows and two nodes.
                    treeView1.Nodes.Add(dr[0].ToString());
                }
                ds.Dispose();
                da.Dispose();
                
                // POBIERZ PODKATEGORIE =============
                for (int i = 0; i < Category.kategorie.Rows.Count; i++)
                {
                	// The CategoryID read back from row i goes into the SQL text. The loop index
                	// only addresses the arrays and the nodes.
                	da = new SqlCeDataAdapter("select DISTINCT SubCategory, SubCategoryID from prod WHERE CategoryID = " + 
                	                          Category.kategorie.Rows[i]["CategoryID"].ToString() +
                	                          " ORDER BY SubcategoryID ASC", con);
                    ds = new DataSet();
                    da.Fill(ds);
                    
                	Category.podkategorie[i] = new Podkategorie();
                    Category.podkategorie[i].podkategorie = ds.Tables[0];
                    
                    foreach(DataRow dr in ds.Tables[0].Rows)
                	{
                		// Nodes[i] exists because the category loop added exactly one node for
                		// each row of the same table.
                		treeView1.Nodes[i].Nodes.Add(dr[0].ToString());
                	}
                    
                    ds.Dispose();
                   	da.Dispose();
                   	
                   	// There is one product table per subcategory row, so produkty[j] pairs with
                   	// Nodes[i].Nodes[j].
                   	Category.podkategorie[i].produkty = new DataTable[Category.podkategorie[i].podkategorie.Rows.Count];
                    
                   	// POBIERZ PRODUKTY==================
                   	for (int j = 0; j < Category.podkategorie[i].podkategorie.Rows.Count; j++)
                   	{
                   		da = new SqlCeDataAdapter("select DISTINCT Product, ProductID from Prod WHERE CategoryID = " + 
                		                          Category.kategorie.Rows[i]["CategoryID"].ToString() +
                		                          " AND SubcategoryID = " + Category.podkategorie[i].podkategorie.Rows[j]["SubcategoryID"].ToString() +
                		                          "  ORDER BY ProductID ASC", con);
                    	ds = new DataSet();
                    	da.Fill(ds);
                    	
                    	// Category keeps this DataTable, and TreeView1AfterSelect later reads its
                    	// Product values by leaf index.
                    	Category.podkategorie[i].produkty[j] = ds.Tables[0];
                   		
                   		foreach(DataRow dr in ds.Tables[0].Rows)
                		{
                			treeView1.Nodes[i].Nodes[j].Nodes.Add(dr[0].ToString());
                		}
                    
                    	ds.Dispose();
                   		da.Dispose();
					}
                   	
					
				}
            }
            catch (SqlCeException x)
            {
            	// After a database error the tree keeps the nodes added so far, and Category holds
            	// null slots for the categories not yet reached.
            	MessageBox.Show(x.Message);	
            }
            finally
            {
            	con.Close();
            }
		}

		/// <summary>
		/// Imports MultiRef rows from a tab-separated file at a fixed path, decoded with the
		/// system's default ANSI code page. Each line needs at least three fields, RefNb, Name and
		/// Price, and any further fields are ignored. comm must already have an open connection,
		/// because this method neither sets nor opens one.
		/// </summary>
		public void InsertFromFileMulti()
   		{
   
   			string line=null;
   			string[] cols=null;
   			
   			System.IO.StreamReader zbior = new StreamReader(new FileStream(@"C:\Users\editor\Documents\MultiRef.txt", FileMode.Open), Encoding.Default);
   			try {
   			while ((line = zbior.ReadLine()) != null)
   			{
   				// For example, "A12\tLamp\t12,50" gives refNb "A12", name "Lamp" and price
   				// "12.50". All three are passed as strings.
   				cols = line.Split('\t');

   				comm.CommandText = "INSERT INTO [MultiRef] ([RefNb],[Name],[Price]) VALUES (@refNb, @name, @price);";
   				// comm is reused for every line, so the old parameters are cleared and each insert
   				// carries only its own three values.
   				comm.Parameters.Clear();
   				comm.Parameters.AddWithValue("@refNb", cols[0]);
   				comm.Parameters.AddWithValue("@name", cols[1]);
   				comm.Parameters.AddWithValue("@price", cols[2].Replace(',', '.'));

  				// Each line is a separate statement with no surrounding transaction. If a line
  				// fails, for example because it has too few fields, the rows already inserted stay
  				// and the finally block closes the reader.
  				comm.ExecuteNonQuery();					
   				
   			}
   			} finally { zbior.Close(); }
   		
   		
   		}

		
		public void InsertFromFile(){
   			
   			
   			string line=null;
   			string[] cols=null;
   			int i=0;
   			
   			System.IO.StreamReader zbior = new StreamReader(new FileStream(@"C:\Users\editor\Documents\Prods.txt", FileMode.Open), Encoding.Default);
   			try {
   			while ((line = zbior.ReadLine()) != null)
   			{
   				cols = line.Split('\t');
   				
   				// i counts the lines sent. The closing message shows it only if the whole file is
   				// imported, because any exception exits before the message.
   				i = i + 1;
   				
   				comm.CommandText = "INSERT INTO [Prod] ([CategoryID],[Category],[SubcategoryID],[Subcategory],[ProductID],[Product],[RefNb],[Description],[Descrparam1],[Valueparam1],[Descrparam2],[Valueparam2],[Descrparam3],[Valueparam3],[Descrparam4],[Valueparam4],[Descrparam5],[Valueparam5],[Descrparam6],[Valueparam6],[Descrparam7],[Valueparam7],[Note1],[Note2],[Price],[DisplayOrder],[Designation],[BlockName],[SymbolName],[MsymbolName],[Housing]) VALUES (" +
   					"@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, " +
   					"@p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, " +
   					"@p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, " +
   					"@p31);";
   				comm.Parameters.Clear();
   				for (int k = 1; k <= 31; k++)
   				{
   					// @p25 is Price, the 25th column in the list, so only that field has its
   					// decimal comma turned into a point: "12,50" becomes "12.50".
   					comm.Parameters.AddWithValue("@p" + k.ToString(), k == 25 ? cols[k].Replace(',', '.') : cols[k]);
   				}

  				comm.ExecuteNonQuery();					
   				
   			}
   			} finally { zbior.Close(); }
			
			MessageBox.Show("wrzuciłem: " + i.ToString() + " rekordów");
   		}
		
		
		
		/// <summary>
		/// Save: writes ds back through da, the adapter of the last load.
		/// </summary>
		void KryptonButton4Click(object sender, EventArgs e)
		{
			// Save
			
			
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// Only Added and Modified rows get Date1 set to the current time, so the table
				// needs a Date1 column whenever it has such rows. This loop runs before the try,
				// so its errors do not reach the message box. Deleted rows are skipped, because
				// their values can no longer be set.
				switch (dr.RowState)
				{
					case DataRowState.Added:
						dr["Date1"] = DateTime.Now;
						break;
						
					case DataRowState.Modified:
						dr["Date1"] = DateTime.Now;
						break;
				}
			}

			try
			{
				// SelectedItem is read without a null check, so the list must have a selection.
				// For the three table names listed, FillSchema adds schema to ds before the
				// command builder is created.
				if (kryptonComboBox3.SelectedItem.ToString() == "Prod")
				da.FillSchema(ds, SchemaType.Source, "Prod");

				if (kryptonComboBox3.SelectedItem.ToString() == "Accessories")
				da.FillSchema(ds, SchemaType.Source, "Prod");

				if (kryptonComboBox3.SelectedItem.ToString() == "MultiRef")
				da.FillSchema(ds, SchemaType.Source, "Multiref");

				
				// The builder attaches to da and derives INSERT, UPDATE and DELETE commands from
				// its SELECT, which Update then uses. It needs that SELECT to return a primary key
				// or unique column.
				SqlCeCommandBuilder cb = new SqlCeCommandBuilder(da);

				da.Update(ds);
				
				// After a successful save, Prod has its tree rebuilt and its grid emptied, and any
				// other table is reloaded in full.
				KryptonComboBox3SelectedIndexChanged(null, null);
				
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message);
			}
		}
		
		void KryptonButton6Click(object sender, EventArgs e)
		{
			// Compact
			
			SqlCeEngine engine = new SqlCeEngine(connectionstring);
			// With no target the database is compacted in place (its own file as the target already exists).
			engine.Compact(null);
			
			MessageBox.Show("Compact done");
		}
		
		void TreeView1AfterSelect(object sender, TreeViewEventArgs e)
		{
			
			// Node positions are turned into IDs through Category. For example, the second
			// subcategory of the first category reads kategorie.Rows[0]["CategoryID"] and
			// podkategorie[0].podkategorie.Rows[1]["SubcategoryID"].
			switch (e.Node.Level)
			{
				case 0:
					da = new SqlCeDataAdapter("select * FROM PROD WHERE CategoryID=" + Category.kategorie.Rows[e.Node.Index]["CategoryID"].ToString() , con);
				break;
				case 1:
					da = new SqlCeDataAdapter("select * FROM PROD WHERE CategoryID=" + Category.kategorie.Rows[e.Node.Parent.Index]["CategoryID"].ToString() +
					                          " AND SubcategoryID=" + Category.podkategorie[e.Node.Parent.Index].podkategorie.Rows[e.Node.Index]["SubcategoryID"].ToString() ,con);
				break;
				case 2:
					// At level 2 the filter uses the Product name, passed as a parameter, so every
					// row with that name in the subcategory is shown, whatever its ProductID.
					da = new SqlCeDataAdapter("select * FROM PROD WHERE CategoryID=" +
					                          Category.kategorie.Rows[e.Node.Parent.Parent.Index]["CategoryID"].ToString() +
					                          " AND SubcategoryID=" +
					                          Category.podkategorie[e.Node.Parent.Parent.Index].podkategorie.Rows[e.Node.Parent.Index]["SubcategoryID"].ToString() +
					                          " AND Product=@product",con);
					da.SelectCommand.Parameters.AddWithValue("@product",
					                          Category.podkategorie[e.Node.Parent.Parent.Index].produkty[e.Node.Parent.Index].Rows[e.Node.Index]["Product"].ToString());
				break;
			}
			
			// da and ds are replaced here, so a later Save writes Prod through this filtered
			// SELECT.
			ds = new DataSet();
            da.Fill(ds);
            kryptonDataGridView1.DataSource = ds.Tables[0];
            // AllowUserToAddRows is false, so the grid's row count equals the table's row count.
            kryptonHeader1.Values.Description = "Rows: " + kryptonDataGridView1.Rows.Count.ToString();
		}
		
		void TreeView1BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			
			// The prompt appears only when moving to a product node. Selecting a category or
			// subcategory goes straight to AfterSelect, which replaces ds and drops any pending
			// changes.
			if (e.Node.Level == 2 )
			{
				if (ds.HasChanges())
				{
					switch (MessageBox.Show("Table changed. Save it?", "", MessageBoxButtons.YesNoCancel))
					{
						case DialogResult.Yes:
							
							KryptonButton4Click(null, null);
							break;
						case DialogResult.No:
							// No lets the selection go ahead, so AfterSelect drops the unsaved
							// changes.
							break;
						case DialogResult.Cancel:
							// Cancel keeps the current node and the edited table.
							e.Cancel = true;
							break;
					}
				}
			}
		}
		
		void ContextMenuItem1Click(object sender, EventArgs e)
		{
			// Copy
			StringBuilder sb = new StringBuilder();
	        
	        
	        // Columns 1 to Count-2 are copied, leaving out the first and last grid columns; with 5
	        // columns that is 1, 2 and 3. The first line lists those column names, each followed
	        // by a tab.
	        for(Int32 i = 1; i < kryptonDataGridView1.Columns.Count - 1; i++) 
	        {
	            sb.Append(kryptonDataGridView1.Columns[i].Name).Append("\t");
	        }
	        
	        // Rows are copied in grid order, not in the order they were selected. The grid's own
	        // copy is turned off by ClipboardCopyMode in InitializeComponent.
	        foreach(DataGridViewRow row in kryptonDataGridView1.Rows)
	        {
	        	if ((row.Selected) && (!row.IsNewRow))
	        	{
			        sb.Append("\r\n");
			        for(Int32 i = 1; i < kryptonDataGridView1.Columns.Count - 1; i++) 
			        {
			            sb.Append(row.Cells[i].Value.ToString()).Append("\t");
		        	}
				}
			}
	        
	        // Clipboard.SetText rejects an empty string. The text is empty only when the grid has
	        // two or fewer columns and no row is selected.
	        if (sb.Length > 0)
	        Clipboard.SetText(sb.ToString());
		}
		
		void ContextMenuItem2Click(object sender, EventArgs e)
		{
			// Cut
			ContextMenuItem1Click(null, null);	// Copy
			// Delete must run after Copy because both read the selected rows; in the other order
			// nothing would be copied.
			ContextMenuItem4Click(null, null);	// Delete
		}
		
		void ContextMenuItem3Click(object sender, EventArgs e)
		{
			// Paste
			
			try
			{
				if (Clipboard.ContainsText())
				{
		            // Lines are split only on CRLF, which is the separator Copy writes.
		            String[] lines = Clipboard.GetText().Split(new string[] {"\r\n"},StringSplitOptions.None);
		            foreach(String eachLine in lines)
		            {
		                // The first empty line ends the paste, so anything after a blank line is
		                // ignored.
		                if (eachLine.Equals(string.Empty)) break;
		                // This compares text only, so a data line whose first value equals the
		                // name of column 1 is also skipped.
		                if (eachLine.StartsWith(ds.Tables[0].Columns[1].ColumnName + "\t")) continue; // the header line that Copy writes first
		                String[] items = eachLine.Split(new string[] { "\t" }, StringSplitOptions.None);
		                DataRow row = ds.Tables[0].NewRow();
		                // Field i-1 goes into column i, reversing Copy's shift, so the first and
		                // last columns keep their defaults. Copy's trailing tab adds an empty
		                // field that is never read. For example, "A\tB\tC\t" in a 5-column table
		                // sets columns 1, 2 and 3 to A, B and C.
		                for(int i = 1; i < ds.Tables[0].Columns.Count-1; i++)
		                {
		                    row[i]= items[i-1];
		                }
		                // New rows are in the Added state, so Save later stamps Date1 on them and
		                // inserts them. A line with too few fields throws before its row is added,
		                // and rows added earlier stay.
		                ds.Tables[0].Rows.Add(row);
		            }
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message);
			}
		}

		void ContextMenuItem4Click(object sender, EventArgs e)
		{
			// Delete
			foreach (DataGridViewRow row in kryptonDataGridView1.SelectedRows)
			{
				// An error on one row is swallowed and the loop moves on. A deleted row stays in
				// ds as Deleted until Save sends it, while a row added since the last save is
				// removed at once.
				try
				{
					((DataRowView)row.DataBoundItem).Delete(); // Mono's Rows.RemoveAt leaves the bound row in place
				}
				catch
				{
				}
			}
		}
		
		void KryptonDataGridView1KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+C, Ctrl+X and Ctrl+V call the menu handlers directly.
			if (e.Control && (e.KeyCode == Keys.C))
			{
				ContextMenuItem1Click(null, null);	// Copy	
			}
			
			if (e.Control && (e.KeyCode == Keys.X))
			{
				ContextMenuItem2Click(null, null);	// Cut	
			}
			
			if (e.Control && (e.KeyCode == Keys.V))
			{
				ContextMenuItem3Click(null, null);	// Paste	
			}
		}

		void KryptonDataGridView1CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// When several cells are selected, the value just entered is copied into all of them,
			// even in other rows or columns. For example, with four cells selected, editing one to
			// 10 makes all four read 10 once the edit ends.
			if (kryptonDataGridView1.SelectedCells.Count > 1)
			{
				string value = kryptonDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
				foreach (DataGridViewCell selectedCell in kryptonDataGridView1.SelectedCells)
				{
					selectedCell.Value = value;
				}
			}
		}
		
		void KryptonComboBox3SelectedIndexChanged(object sender, EventArgs e)
		{
			// Prod is shown through the tree, so the grid is emptied and the header reset until a
			// node is picked. Any other table is loaded in full.
			if (kryptonComboBox3.SelectedItem.ToString() == "Prod")
			{
				kryptonHeader1.Values.Description = "Rows: 0";
				kryptonDataGridView1.DataSource = null;
				BuildTree();
			}
			else
			{
				treeView1.Nodes.Clear();
				
				// The name is put in brackets with any ] doubled, so it is quoted as a single
				// identifier. The query orders by ID, so the table needs an ID column, and an
				// error here is not caught in this method.
				da = new SqlCeDataAdapter("select * FROM [" + kryptonComboBox3.SelectedItem.ToString().Replace("]", "]]") + "] ORDER BY ID", con);
				ds = new DataSet();
	            da.Fill(ds);
	            // Clearing DataSource first drops the binding to the previous table before the new
	            // one is attached.
	            kryptonDataGridView1.DataSource = null;
	            
	            kryptonDataGridView1.DataSource = ds.Tables[0];
	            
	            kryptonHeader1.Values.Description = "Rows: " + kryptonDataGridView1.Rows.Count.ToString();
			}
		}
		
		
		void KryptonDataGridView1MouseDown(object sender, MouseEventArgs e)
		{
			// A right-click opens the menu with Cut, Copy, Paste and Remove, whose handlers the
			// constructor wired.
			if (e.Button == MouseButtons.Right)
			{
				kryptonContextMenu1.Show(null); 
			}
		}

		#region ButtonSpecHeaderGroup2Click
/// <summary>
/// Move down: swaps the selected node with its next sibling by exchanging their IDs in Prod, then
/// reloads and selects the node at its new position.
/// </summary>
void ButtonSpecHeaderGroup2Click(object sender, EventArgs e)
		{
			if (treeView1.SelectedNode != null)
			{
				
				TreeNode selected = treeView1.SelectedNode;
				this.Cursor = Cursors.WaitCursor;
				comm = new SqlCeCommand();
				comm.Connection = con;
				// @text holds the node's name. It tells the two groups of rows apart after the
				// first UPDATE, when both share one ID.
				comm.Parameters.AddWithValue("@text", selected.Text);
	            
				if (con.State != ConnectionState.Open)
					con.Open();
				
				if (selected.Level == 0) //=============================== Kategoria
				{
					// No UPDATE runs for the last node.
					if (selected.Index != (treeView1.Nodes.Count-1)) // ostatnia
					{
						// These statements use the node's position as its stored ID, so they
						// affect the intended rows only while IDs run 0, 1, 2 and so on in tree
						// order. For example, with Lamps at 1 and Cables at 2, the first UPDATE
						// moves the Lamps rows to 2. The second then moves the rows at 2 that are
						// not named Lamps, the Cables rows, to 1.
						comm.CommandText = "UPDATE Prod SET CategoryID = " + (selected.Index + 1).ToString() +
							" WHERE CategoryID = " + selected.Index.ToString() + " AND Category = @text";

						comm.ExecuteNonQuery();

						comm.CommandText = "UPDATE Prod SET CategoryID = " + selected.Index.ToString() +
							" WHERE CategoryID = " + (selected.Index + 1).ToString() + " AND Category <> @text";

						comm.ExecuteNonQuery();
						con.Close();
						
						// After Reload the moved node is found one place further down, using the
						// old position that selected still reports.
						Reload();
						treeView1.SelectedNode = treeView1.Nodes[selected.Index + 1];
					}
				}
				else
				if (selected.Level == 1) //=============================== Podkategoria
				{
					if (selected.Index != (selected.Parent.Nodes.Count-1)) // ostatnia
					{
						// For a subcategory, the parent's position stands for CategoryID, under
						// the same rule that positions equal IDs.
						comm.CommandText = "UPDATE Prod SET SubcategoryID = " + (selected.Index + 1).ToString() +
							" WHERE CategoryID = " + selected.Parent.Index.ToString() +
							" AND SubcategoryID = " + selected.Index.ToString() +
							" AND Subcategory = @text";

						comm.ExecuteNonQuery();

						comm.CommandText = "UPDATE Prod SET SubcategoryID = " + selected.Index.ToString() +
							" WHERE CategoryID = " + selected.Parent.Index.ToString() +
							" AND SubcategoryID = " + (selected.Index + 1).ToString() +
							" AND Subcategory <> @text";

						comm.ExecuteNonQuery();
						con.Close();
						
						Reload();
						treeView1.Nodes[selected.Parent.Index].Expand();
						treeView1.SelectedNode = treeView1.Nodes[selected.Parent.Index].Nodes[selected.Index + 1];
					}
				}
				else
					if (selected.Level == 2) // ===================================== Produkt
					{
						if (selected.Index != (selected.Parent.Nodes.Count-1)) // ostatnia
						{
							// Products are swapped the same way inside their category and
							// subcategory, matched by ProductID and product name.
							comm.CommandText = "UPDATE Prod SET ProductID = " + (selected.Index + 1).ToString() +
								" WHERE CategoryID = " + selected.Parent.Parent.Index.ToString() +
								" AND SubcategoryID = " + selected.Parent.Index.ToString() +
								" AND ProductID = " + (selected.Index).ToString() +
								" AND Product = @text";

							comm.ExecuteNonQuery();

							comm.CommandText = "UPDATE Prod SET ProductID = " + selected.Index.ToString() +
								" WHERE CategoryID = " + selected.Parent.Parent.Index.ToString() +
								" AND SubcategoryID = " + selected.Parent.Index.ToString() +
								" AND ProductID = " + (selected.Index + 1).ToString() +
								" AND Product <> @text";

							comm.ExecuteNonQuery();
							con.Close();
							
							Reload();
							treeView1.Nodes[selected.Parent.Parent.Index].Expand();
							treeView1.Nodes[selected.Parent.Parent.Index].Nodes[selected.Parent.Index].Expand();
							
							treeView1.SelectedNode = treeView1.Nodes[selected.Parent.Parent.Index].Nodes[selected.Parent.Index].Nodes[selected.Index + 1];
						}
					}
				
				this.Cursor = Cursors.Default;
			}
		}
#endregion
		

		#region ButtonSpecHeaderGroup1Click
		/// <summary>
		/// Move up mirrors Move down: it swaps the node with its previous sibling, so index 0 is
		/// left alone. For example, with Lamps at 1 and Cables at 2, the Cables rows go to 1, then
		/// the rows at 1 not named Cables go to 2.
		/// </summary>
		void ButtonSpecHeaderGroup1Click(object sender, EventArgs e)
		{
			if (treeView1.SelectedNode != null)
			{
				
				TreeNode selected = treeView1.SelectedNode;
				this.Cursor = Cursors.WaitCursor;
				comm = new SqlCeCommand();
				comm.Connection = con;
				comm.Parameters.AddWithValue("@text", selected.Text);
	            
				if (con.State != ConnectionState.Open)
					con.Open();
				
				if (selected.Level == 0) //=============================== Kategoria
				{
					if (selected.Index != 0) // first
					{
						comm.CommandText = "UPDATE Prod SET CategoryID = " + (selected.Index - 1).ToString() +
							" WHERE CategoryID = " + selected.Index.ToString() + " AND Category = @text";

						comm.ExecuteNonQuery();

						comm.CommandText = "UPDATE Prod SET CategoryID = " + selected.Index.ToString() +
							" WHERE CategoryID = " + (selected.Index - 1).ToString() + " AND Category <> @text";

						comm.ExecuteNonQuery();
						con.Close();
						
						Reload();
						treeView1.SelectedNode = treeView1.Nodes[selected.Index - 1];
					}
				}
				else
				if (selected.Level == 1) //=============================== Podkategoria
				{
					if (selected.Index != 0) // first
					{
						comm.CommandText = "UPDATE Prod SET SubcategoryID = " + (selected.Index - 1).ToString() +
							" WHERE CategoryID = " + selected.Parent.Index.ToString() +
							" AND SubcategoryID = " + selected.Index.ToString() +
							" AND Subcategory = @text";

						comm.ExecuteNonQuery();

						comm.CommandText = "UPDATE Prod SET SubcategoryID = " + selected.Index.ToString() +
							" WHERE CategoryID = " + selected.Parent.Index.ToString() +
							" AND SubcategoryID = " + (selected.Index - 1).ToString() +
							" AND Subcategory <> @text";

						comm.ExecuteNonQuery();
						con.Close();
						
						Reload();
						treeView1.Nodes[selected.Parent.Index].Expand();
						treeView1.SelectedNode = treeView1.Nodes[selected.Parent.Index].Nodes[selected.Index - 1];
					}
				}
				else
					if (selected.Level == 2) // ===================================== Produkt
					{
						if (selected.Index != 0) // first
						{
							comm.CommandText = "UPDATE Prod SET ProductID = " + (selected.Index - 1).ToString() +
								" WHERE CategoryID = " + selected.Parent.Parent.Index.ToString() +
								" AND SubcategoryID = " + selected.Parent.Index.ToString() +
								" AND ProductID = " + (selected.Index).ToString() +
								" AND Product = @text";

							comm.ExecuteNonQuery();

							comm.CommandText = "UPDATE Prod SET ProductID = " + selected.Index.ToString() +
								" WHERE CategoryID = " + selected.Parent.Parent.Index.ToString() +
								" AND SubcategoryID = " + selected.Parent.Index.ToString() +
								" AND ProductID = " + (selected.Index - 1).ToString() +
								" AND Product <> @text";

							comm.ExecuteNonQuery();
							con.Close();
							
							Reload();
							treeView1.Nodes[selected.Parent.Parent.Index].Expand();
							treeView1.Nodes[selected.Parent.Parent.Index].Nodes[selected.Parent.Index].Expand();
							
							treeView1.SelectedNode = treeView1.Nodes[selected.Parent.Parent.Index].Nodes[selected.Parent.Index].Nodes[selected.Index - 1];
						}
					}
				
				this.Cursor = Cursors.Default;
			}
		}
		
		
		#endregion
		
		
		/// <summary>
		/// Runs the same steps as Refresh but selects entry 2 instead of 0. The move and rename
		/// handlers call it after changing Prod.
		/// </summary>
		void Reload()
		{
			kryptonComboBox3.Items.Clear();
			
            // The old nodes keep their indices for the caller, as in BuildTree.
            TreeNode[] old = new TreeNode[treeView1.Nodes.Count];
            treeView1.Nodes.CopyTo(old, 0);
            treeView1.Nodes.Clear();
            new TreeView().Nodes.AddRange(old);
            
            try
            {
            	con = new SqlCeConnection(connectionstring);
            	
            	if (con.State == ConnectionState.Closed )
            	{
            		con.Open();
            	}
            	
				// pobierz nazwy tabel z bazy danych
                da = new SqlCeDataAdapter("select * from INFORMATION_SCHEMA.Tables", con);                
                ds = new DataSet();
                da.Fill(ds);

            	
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                	
                	kryptonComboBox3.Items.Add(dr["TABLE_NAME"].ToString());
                	
				}
                // Entry 2 is chosen by its position in INFORMATION_SCHEMA.Tables. The callers'
                // reselection works only if that entry is Prod, because only then is the tree
                // rebuilt. With fewer than three tables, this index is out of range.
                kryptonComboBox3.SelectedIndex = 2;
                
            }
            catch (SqlCeException x)
            {
            	MessageBox.Show(x.Message);	
            }
            finally
            {
            	con.Close();
            }
            
		}
		void ButtonSpecHeaderGroup3Click(object sender, EventArgs e)
		{
			// Rename
			
			if (treeView1.SelectedNode != null)
			{
				
				TreeNode selected = treeView1.SelectedNode;
				// InputBox opens with the node's current name, and the new name is read from its
				// text box.
				InputBox input = new InputBox(selected.Text);
				if (input.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;
					
					comm = new SqlCeCommand();
					comm.Connection = con;
					comm.Parameters.AddWithValue("@name", input.inputTextBox1.Text);
		            
					if (con.State != ConnectionState.Open)
						con.Open();
					
					// Every Prod row at the node's position gets the new name, using positions as
					// IDs as the move handlers do. At level 2 the rows are matched by ProductID.
					if (selected.Level == 0)
					{
						comm.CommandText = "UPDATE Prod SET Category = @name WHERE CategoryID = " + selected.Index.ToString();
					}
					else
					if (selected.Level == 1)
					{
						comm.CommandText = "UPDATE Prod SET Subcategory = @name WHERE CategoryID = " + selected.Parent.Index.ToString() + 
							" AND SubcategoryID = " + selected.Index.ToString();
					}
					else
					if (selected.Level == 2)
					{
						comm.CommandText = "UPDATE Prod SET Product = @name WHERE CategoryID = " + selected.Parent.Parent.Index.ToString() + 
							" AND SubcategoryID = " + selected.Parent.Index.ToString() + " AND ProductID = " + selected.Index.ToString();
					}

					comm.ExecuteNonQuery();
					
					con.Close();
					
					// A rename changes no IDs, so the same positions are selected again after
					// Reload.
					Reload();
					
					if (selected.Level == 0)
					{
						treeView1.SelectedNode = treeView1.Nodes[selected.Index];
					}
					else
						if (selected.Level == 1)
					{
						treeView1.Nodes[selected.Parent.Index].Expand();
						treeView1.SelectedNode = treeView1.Nodes[selected.Parent.Index].Nodes[selected.Index];
					}
					else
						if (selected.Level == 2)
					{
						treeView1.Nodes[selected.Parent.Parent.Index].Expand();
						treeView1.Nodes[selected.Parent.Parent.Index].Nodes[selected.Parent.Index].Expand();
						
						treeView1.SelectedNode = treeView1.Nodes[selected.Parent.Parent.Index].Nodes[selected.Parent.Index].Nodes[selected.Index];
					}
					
					this.Cursor = Cursors.Default;
				}
				
				// The dialog is disposed whether or not OK was pressed.
				input.Dispose();
			}
		}
		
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
		/// Designer layout. The code above depends on these settings: the grid has
		/// ClipboardCopyMode disabled, EditOnF2, and AllowUserToAddRows off. The menu lists Cut,
		/// Copy, Paste, a separator and Remove, and header buttons 2, 1 and 3 are Move down, Move
		/// up and Rename.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
			this.kryptonContextMenuItems3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
			this.kryptonContextMenuItem4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kryptonComboBox3 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.buttonSpecHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.buttonSpecHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
			this.kryptonHeaderGroup1.Panel.SuspendLayout();
			this.kryptonHeaderGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonButton1
			// 
			this.kryptonButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.kryptonButton1.Location = new System.Drawing.Point(12, 387);
			this.kryptonButton1.Name = "kryptonButton1";
			this.kryptonButton1.Size = new System.Drawing.Size(57, 28);
			this.kryptonButton1.TabIndex = 0;
			this.kryptonButton1.Values.Text = "Refresh";
			this.kryptonButton1.Click += new System.EventHandler(this.KryptonButton1Click);
			// 
			// kryptonDataGridView1
			// 
			this.kryptonDataGridView1.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			this.kryptonDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.kryptonDataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.kryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.kryptonDataGridView1.Location = new System.Drawing.Point(0, 0);
			this.kryptonDataGridView1.Name = "kryptonDataGridView1";
			this.kryptonDataGridView1.Size = new System.Drawing.Size(629, 369);
			this.kryptonDataGridView1.TabIndex = 1;
			this.kryptonDataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KryptonDataGridView1MouseDown);
			this.kryptonDataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.KryptonDataGridView1CellEndEdit);
			this.kryptonDataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KryptonDataGridView1KeyDown);
			// 
			// kryptonButton4
			// 
			this.kryptonButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.kryptonButton4.Location = new System.Drawing.Point(193, 387);
			this.kryptonButton4.Name = "kryptonButton4";
			this.kryptonButton4.Size = new System.Drawing.Size(108, 28);
			this.kryptonButton4.TabIndex = 7;
			this.kryptonButton4.Values.Text = "Save changes";
			this.kryptonButton4.Click += new System.EventHandler(this.KryptonButton4Click);
			// 
			// kryptonButton6
			// 
			this.kryptonButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.kryptonButton6.Location = new System.Drawing.Point(75, 387);
			this.kryptonButton6.Name = "kryptonButton6";
			this.kryptonButton6.Size = new System.Drawing.Size(112, 28);
			this.kryptonButton6.TabIndex = 9;
			this.kryptonButton6.Values.Text = "Compact database";
			this.kryptonButton6.Click += new System.EventHandler(this.KryptonButton6Click);
			// 
			// treeView1
			// 
			this.treeView1.AllowDrop = true;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.treeView1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.treeView1.FullRowSelect = true;
			this.treeView1.HideSelection = false;
			this.treeView1.HotTracking = true;
			this.treeView1.Location = new System.Drawing.Point(0, 0);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(238, 321);
			this.treeView1.TabIndex = 11;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1AfterSelect);
			this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView1BeforeSelect);
			// 
			// kryptonContextMenu1
			// 
			this.kryptonContextMenu1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItems3});
			// 
			// kryptonContextMenuItems3
			// 
			this.kryptonContextMenuItems3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
									this.kryptonContextMenuItem2,
									this.kryptonContextMenuItem1,
									this.kryptonContextMenuItem3,
									this.kryptonContextMenuSeparator1,
									this.kryptonContextMenuItem4});
			// 
			// kryptonContextMenuItem2
			// 
			this.kryptonContextMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem2.Image")));
			this.kryptonContextMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.kryptonContextMenuItem2.Text = "Cut";
			// 
			// kryptonContextMenuItem1
			// 
			this.kryptonContextMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem1.Image")));
			this.kryptonContextMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.kryptonContextMenuItem1.Text = "Copy";
			// 
			// kryptonContextMenuItem3
			// 
			this.kryptonContextMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem3.Image")));
			this.kryptonContextMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.kryptonContextMenuItem3.Text = "Paste";
			// 
			// kryptonContextMenuItem4
			// 
			this.kryptonContextMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem4.Image")));
			this.kryptonContextMenuItem4.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.kryptonContextMenuItem4.Text = "Remove";
			// 
			// kryptonComboBox3
			// 
			this.kryptonComboBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kryptonComboBox3.DropDownWidth = 285;
			this.kryptonComboBox3.Location = new System.Drawing.Point(0, 0);
			this.kryptonComboBox3.Name = "kryptonComboBox3";
			this.kryptonComboBox3.Size = new System.Drawing.Size(240, 21);
			this.kryptonComboBox3.TabIndex = 21;
			this.kryptonComboBox3.SelectedIndexChanged += new System.EventHandler(this.KryptonComboBox3SelectedIndexChanged);
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer1.Location = new System.Drawing.Point(12, 12);
			this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
			// 
			// kryptonSplitContainer1.Panel1
			// 
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonHeaderGroup1);
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonComboBox3);
			// 
			// kryptonSplitContainer1.Panel2
			// 
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonDataGridView1);
			this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighInternalProfile;
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(874, 369);
			this.kryptonSplitContainer1.SplitterDistance = 240;
			this.kryptonSplitContainer1.TabIndex = 22;
			// 
			// kryptonHeaderGroup1
			// 
			this.kryptonHeaderGroup1.AllowButtonSpecToolTips = true;
			this.kryptonHeaderGroup1.AutoCollapseArrow = false;
			this.kryptonHeaderGroup1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
									this.buttonSpecHeaderGroup2,
									this.buttonSpecHeaderGroup1,
									this.buttonSpecHeaderGroup3});
			this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup1.HeaderVisiblePrimary = false;
			this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 21);
			this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
			// 
			// kryptonHeaderGroup1.Panel
			// 
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.treeView1);
			this.kryptonHeaderGroup1.Size = new System.Drawing.Size(240, 348);
			this.kryptonHeaderGroup1.TabIndex = 22;
			this.kryptonHeaderGroup1.ValuesSecondary.Heading = "";
			// 
			// buttonSpecHeaderGroup2
			// 
			this.buttonSpecHeaderGroup2.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.SecondaryHeader;
			this.buttonSpecHeaderGroup2.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecHeaderGroup2.ToolTipTitle = "Move down";
			this.buttonSpecHeaderGroup2.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowDown;
			this.buttonSpecHeaderGroup2.UniqueName = "184290AF501D4FD9FB9AE120C75A9531";
			this.buttonSpecHeaderGroup2.Click += new System.EventHandler(this.ButtonSpecHeaderGroup2Click);
			// 
			// buttonSpecHeaderGroup1
			// 
			this.buttonSpecHeaderGroup1.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.SecondaryHeader;
			this.buttonSpecHeaderGroup1.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.buttonSpecHeaderGroup1.ToolTipTitle = "Move up";
			this.buttonSpecHeaderGroup1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
			this.buttonSpecHeaderGroup1.UniqueName = "F16BD3D398F24A21B5B91C562F88D9E8";
			this.buttonSpecHeaderGroup1.Click += new System.EventHandler(this.ButtonSpecHeaderGroup1Click);
			// 
			// buttonSpecHeaderGroup3
			// 
			this.buttonSpecHeaderGroup3.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.SecondaryHeader;
			this.buttonSpecHeaderGroup3.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecHeaderGroup3.Image")));
			this.buttonSpecHeaderGroup3.ToolTipTitle = "Rename";
			this.buttonSpecHeaderGroup3.UniqueName = "EE4333E0B70A4A5BAC9A7716F4A76C3A";
			this.buttonSpecHeaderGroup3.Click += new System.EventHandler(this.ButtonSpecHeaderGroup3Click);
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.kryptonHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeader1.Location = new System.Drawing.Point(307, 388);
			this.kryptonHeader1.Name = "kryptonHeader1";
			this.kryptonHeader1.Size = new System.Drawing.Size(579, 26);
			this.kryptonHeader1.TabIndex = 3;
			this.kryptonHeader1.Values.Description = "";
			this.kryptonHeader1.Values.Heading = "";
			this.kryptonHeader1.Values.Image = null;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(898, 427);
			this.Controls.Add(this.kryptonHeader1);
			this.Controls.Add(this.kryptonSplitContainer1);
			this.Controls.Add(this.kryptonButton6);
			this.Controls.Add(this.kryptonButton4);
			this.Controls.Add(this.kryptonButton1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Zallanex Energy Efficiency Tool Database Editor";
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonComboBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
			this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
			this.kryptonHeaderGroup1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	
		/// <summary>
		/// Wraps one DataTable of products.
		/// </summary>
		public class Produkty
		{
			public DataTable produkty;
		}
		
		/// <summary>
		/// Holds one category's data: podkategorie has a row per subcategory, and produkty[j] is
		/// the product table for row j, both in node order.
		/// </summary>
		public class Podkategorie
		{
			public DataTable podkategorie;
			public DataTable[] produkty;
		}
		
		/// <summary>
		/// Holds the tree's data: kategorie has a row per category, and podkategorie[i] belongs to
		/// row i and to treeView1.Nodes[i].
		/// </summary>
		public class Kategorie
		{
			public DataTable kategorie;
			public Podkategorie[] podkategorie;
		}
	}
}
