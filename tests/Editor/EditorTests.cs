/*
 * Drives the editor through its real handlers. Editor.Run hands each test an editor, whose table
 * is picked through the combo or a node through the tree. Handlers are called by name, and what
 * the grid, header and tree show is then checked against ed.Query's reads of the database. Message
 * and input box texts collect in ed.Shown, and ed.Then sets the answer the next box gets. Tree
 * nodes are addressed by index paths, so the checks rely on the fixture's category, subcategory
 * and product IDs running from 0 without gaps.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Editor
{
	/// <summary>
	/// The database editor's jobs, driven through MainForm's own handlers (private, by
	/// reflection) as the buttons, tree, combo, menu and keys call them.
	/// </summary>
	public class EditorTests
	{
		/// <summary>
		/// Handlers are called the way a click calls them, with empty arguments.
		/// </summary>
		static readonly EventArgs None = EventArgs.Empty;

		/// <summary>
		/// Reads one column as strings in row order, so database and grid contents compare as plain
		/// arrays. DBNull gives an empty string.
		/// </summary>
		static string[] Column(DataTable t, string name) => t.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();

		/// <summary>
		/// Writes a node's index path from the root joined by "/": child 1 of root node 2 gives
		/// "2/1". No selection gives null.
		/// </summary>
		static string Path(TreeNode n) => n == null ? null : n.Parent == null ? n.Index.ToString() : Path(n.Parent) + "/" + n.Index;

		/// <summary>
		/// Walks child indexes from the root: {2,1,0} takes root node 2, its child 1, then that
		/// child's first child. An empty path returns null, and an index out of range throws.
		/// </summary>
		static TreeNode Node(Editor ed, params int[] path)
		{
			TreeNodeCollection nodes = ed.Tree.Nodes;
			TreeNode n = null;
			foreach (int i in path) { n = nodes[i]; nodes = n.Nodes; }
			return n;
		}

		/// <summary>
		/// Setting SelectedNode raises the tree's selection events as a click would, which is what
		/// makes the form refill the grid.
		/// </summary>
		static void Select(Editor ed, params int[] path) => ed.Tree.SelectedNode = Node(ed, path);

		/// <summary>
		/// Changing SelectedIndex raises the combo's change event, and through it the form loads
		/// Prod.
		/// </summary>
		static void ShowProd(Editor ed) => ed.Tables.SelectedIndex = ed.Tables.Items.IndexOf("Prod");

		[Fact]
		public void Start_ListsTablesAndShowsFirstTableOrderedById() => Editor.Run(ed =>
		{
			// Prod must stand at index 2: Reload selects that index after a move or rename.
			Assert.Equal(new[] { "Accessories", "MultiRef", "Prod" }, ed.Tables.Items.Cast<string>().ToArray());
			Assert.Equal(0, ed.Tables.SelectedIndex);
			var db = ed.Query("select ID from Accessories");
			var ids = Column(ed.Shows, "ID").Select(int.Parse).ToArray();
			// The IDs must already equal their own sorted copy.
			Assert.Equal(ids.OrderBy(i => i), ids);
			Assert.Equal(db.Rows.Count, ids.Length);
			// Equal counts mean the grid has no trailing row for adding.
			Assert.Equal(ids.Length, ed.Grid.Rows.Count);
			Assert.Equal("Rows: " + ids.Length, ed.Header);
		}, copy: false);

		[Fact]
		public void Prod_BuildsTheTreeAndEachNodeFillsTheGridWithItsRows() => Editor.Run(ed =>
		{
			ShowProd(ed);
			// Prod shows no rows until a tree node is chosen.
			Assert.Equal("Rows: 0", ed.Header);
			var prod = ed.Query("select CategoryID, Category, SubcategoryID, Subcategory, ProductID, Product from Prod");
			var cats = prod.Rows.Cast<DataRow>().GroupBy(r => (int)r["CategoryID"]).OrderBy(g => g.Key).ToArray();
			Assert.Equal(cats.Select(g => g.First()["Category"].ToString()), ed.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
			foreach (var c in cats)
			{
				var subs = c.GroupBy(r => (int)r["SubcategoryID"]).OrderBy(g => g.Key).ToArray();
				TreeNode cn = ed.Tree.Nodes[c.Key];
				Assert.Equal(subs.Select(g => g.First()["Subcategory"].ToString()), cn.Nodes.Cast<TreeNode>().Select(n => n.Text));
				// Several rows can share one product, so names are compared distinct in ProductID
				// order.
				foreach (var s in subs)
					Assert.Equal(s.OrderBy(r => (int)r["ProductID"]).Select(r => r["Product"].ToString()).Distinct(),
						cn.Nodes[s.Key].Nodes.Cast<TreeNode>().Select(n => n.Text));
			}

			// A category, a subcategory and a product each show exactly their rows.
			foreach (var path in new[] { new[] { 1 }, new[] { 0, 1 }, new[] { 0, 0, 1 } })
			{
				Select(ed, path);
				// Keeps only the levels the path names: {0,1} matches CategoryID 0 and
				// SubcategoryID 1 with any ProductID.
				var want = prod.Rows.Cast<DataRow>().Where(r => (int)r["CategoryID"] == path[0]
					&& (path.Length < 2 || (int)r["SubcategoryID"] == path[1])
					&& (path.Length < 3 || (int)r["ProductID"] == path[2])).ToArray();
				Assert.Equal(want.Length, ed.Shows.Rows.Count);
				Assert.Equal("Rows: " + want.Length, ed.Header);
				if (path.Length == 3) Assert.All(Column(ed.Shows, "Product"), p => Assert.Equal(Node(ed, path).Text, p));
			}
		});

		[Fact]
		public void Save_StampsAddedAndModifiedRowsWritesThemAndReloads() => Editor.Run(ed =>
		{
			ed.Tables.SelectedIndex = ed.Tables.Items.IndexOf("MultiRef");
			int before = ed.Shows.Rows.Count;
			ed.Shows.Rows[0]["Name"] = "Napęd zmieniony"; // a committed cell edit
			// A pasted row, as Ctrl+V adds it (no ID: the database gives one).
			Clipboard.SetText("ZX-3399\tNapęd nowy\t" + 3.25 + "\t" + 3.25 + "\t"); // numbers as Copy writes them
			ed.Press(Keys.Control | Keys.V);
			// One second of slack covers rounding of the stored stamp.
			DateTime start = DateTime.Now.AddSeconds(-1);

			// Save.
			ed.Call("KryptonButton4Click", null, None);

			// An empty Shown means the save raised neither an error nor a prompt.
			Assert.Empty(ed.Shown);
			var db = ed.Query("select * from MultiRef order by ID");
			Assert.Equal(before + 1, db.Rows.Count);
			// The new row gets the highest ID, so it sorts last at index before. Row 1 was not
			// edited.
			DataRow changed = db.Rows[0], added = db.Rows[before], untouched = db.Rows[1];
			Assert.Equal("Napęd zmieniony", changed["Name"]);
			Assert.Equal(new object[] { "ZX-3399", "Napęd nowy", 3.25 }, new[] { added["RefNb"], added["Name"], added["Price"] });
			Assert.NotEqual(DBNull.Value, added["ID"]);
			Assert.InRange((DateTime)changed["Date1"], start, DateTime.Now);
			Assert.InRange((DateTime)added["Date1"], start, DateTime.Now);
			// Only the edited and the added row are stamped, and the untouched one keeps its
			// seeded Date1.
			Assert.Equal(new DateTime(2024, 1, 2, 8, 0, 0), untouched["Date1"]);
			// The grid shows the table as saved.
			Assert.False(ed.Form.ds.HasChanges());
			Assert.Equal(Column(db, "Name"), Column(ed.Shows, "Name"));
			Assert.Equal("Rows: " + (before + 1), ed.Header);

			// A product's Description edited with the grid scrolled right: saved, and the emptied grid still paints.
			ShowProd(ed);
			Select(ed, 2, 1, 0);
			ed.Grid.CurrentCell = ed.Grid.Rows[0].Cells["Description"];
			// Making a far column current scrolls the grid, which is the state the save must
			// survive.
			Assert.True(ed.Grid.HorizontalScrollingOffset > 0); // scrolled right
			string refNb = ed.Shows.Rows[0]["RefNb"].ToString();
			ed.Shows.Rows[0]["Description"] = "Opis zmieniony";
			ed.Call("KryptonButton4Click", null, None);
			// Painting after the reload would throw here if the emptied grid could not draw.
			ed.Grid.DrawToBitmap(new System.Drawing.Bitmap(ed.Grid.Width, ed.Grid.Height), ed.Grid.ClientRectangle);
			DataRow prod = ed.Query("select Description, Date1 from Prod where RefNb = @p0", refNb).Rows[0];
			Assert.Equal("Opis zmieniony", prod["Description"]);
			Assert.InRange((DateTime)prod["Date1"], start, DateTime.Now);
			Assert.Empty(ed.Shown);
		});

		[Fact]
		public void LeavingForAProductWithUnsavedChanges_AsksCancelStaysYesSaves() => Editor.Run(ed =>
		{
			ShowProd(ed);
			Select(ed, 2, 1, 0);
			string edited = ed.Shows.Rows[0]["RefNb"].ToString();
			ed.Shows.Rows[0]["Price"] = 99.5;

			// The next prompt gets Cancel.
			ed.Then(DialogResult.Cancel);
			Select(ed, 2, 1, 1);
			Assert.Equal(new[] { "Table changed. Save it?" }, ed.Shown);
			// Cancel keeps the edited product selected and its change unsaved.
			Assert.Equal("2/1/0", Path(ed.Tree.SelectedNode));
			Assert.True(ed.Form.ds.HasChanges());

			// Yes saves before the selection moves.
			ed.Then(DialogResult.Yes);
			Select(ed, 2, 1, 1);
			Assert.Equal(2, ed.Shown.Count(s => s == "Table changed. Save it?"));
			var row = ed.Query("select Price, Date1 from Prod where RefNb = @p0", edited).Rows[0];
			Assert.Equal(99.5, row["Price"]);
			Assert.InRange((DateTime)row["Date1"], DateTime.Now.AddMinutes(-1), DateTime.Now);
			// No message appears besides the two prompts.
			Assert.Equal(2, ed.Shown.Count);
		});

		[Fact]
		public void Refresh_ReadsTheDatabaseAgain() => Editor.Run(ed =>
		{
			ShowProd(ed);
			// The row is added through a separate connection, so only a re-read can show it.
			using (var con = new SqlCeConnection(ed.Form.connectionstring))
			using (var cmd = new SqlCeCommand("INSERT INTO Accessories (RefNb, Description, Price) VALUES ('ZX-9999', 'Nowe', 1)", con))
			{
				con.Open();
				cmd.ExecuteNonQuery();
			}
			// Refresh goes back to the first table, empties the tree and shows the new row last in
			// ID order.
			ed.Call("KryptonButton1Click", null, None);
			Assert.Equal("Accessories", ed.Tables.SelectedItem);
			Assert.Empty(ed.Tree.Nodes);
			Assert.Equal("ZX-9999", Column(ed.Shows, "RefNb").Last());
			Assert.Equal("Rows: " + ed.Query("select ID from Accessories").Rows.Count, ed.Header);
		});

		[Fact]
		public void Compact_SaysDoneAndKeepsTheData() => Editor.Run(ed =>
		{
			var before = ed.Query("select * from Prod order by ID");
			// Compacting must report success and leave every row's data as it was.
			ed.Call("KryptonButton6Click", null, None);
			Assert.Equal(new[] { "Compact done" }, ed.Shown);
			Assert.Equal(Column(before, "Description"), Column(ed.Query("select * from Prod order by ID"), "Description"));
		});

		/// <summary>Moves the node at <paramref name="from"/>; it must come out selected at <paramref name="to"/>.</summary>
		static void Move(Editor ed, string handler, int[] from, int[] to)
		{
			Select(ed, from);
			// Remembers the node being moved and the node now standing at the target.
			string text = ed.Tree.SelectedNode.Text, neighbour = Node(ed, to).Text;
			ed.Call(handler, null, None);
			// A move is a swap: the moved node ends up selected at to, and its neighbour takes
			// from.
			Assert.Equal(string.Join("/", to), Path(ed.Tree.SelectedNode));
			Assert.Equal(text, ed.Tree.SelectedNode.Text);
			Assert.Equal(neighbour, Node(ed, from).Text);
			// The grid shows the moved node's rows, read from the column of its depth: 1 is
			// Category, 2 Subcategory, 3 Product.
			Assert.All(Column(ed.Shows, new[] { "Category", "Subcategory", "Product" }[to.Length - 1]), v => Assert.Equal(text, v));
		}

		[Fact]
		public void MoveUpAndDown_SwapsCategorySubcategoryAndProductIdsAndReselects() => Editor.Run(ed =>
		{
			ShowProd(ed);
			// Lists every distinct ID triple with its product name, so a full round of moves must
			// give back the same text.
			string Order() => string.Join(";", ed.Query("select distinct CategoryID, SubcategoryID, ProductID, Product from Prod order by 1, 2, 3")
				.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
			string start = Order();

			// Group2 moves down and Group1 moves up.
			Move(ed, "ButtonSpecHeaderGroup2Click", new[] { 1 }, new[] { 2 });
			Move(ed, "ButtonSpecHeaderGroup1Click", new[] { 2 }, new[] { 1 });
			Move(ed, "ButtonSpecHeaderGroup2Click", new[] { 2, 0 }, new[] { 2, 1 });
			Move(ed, "ButtonSpecHeaderGroup1Click", new[] { 2, 1 }, new[] { 2, 0 });
			Move(ed, "ButtonSpecHeaderGroup2Click", new[] { 2, 1, 0 }, new[] { 2, 1, 1 });
			// The swap is written to the database: ProductID 1 under category 2, subcategory 1 now
			// holds the moved product.
			Assert.Equal("Lampka sygnalizacyjna ZX-L", ed.Query("select Product from Prod where CategoryID = 2 and SubcategoryID = 1 and ProductID = 1").Rows[0][0]);
			Move(ed, "ButtonSpecHeaderGroup1Click", new[] { 2, 1, 1 }, new[] { 2, 1, 0 });
			Assert.Equal(start, Order());

			// The last node does not move down, the first not up.
			Select(ed, 2, 1, 1);
			ed.Call("ButtonSpecHeaderGroup2Click", null, None);
			Select(ed, 0);
			ed.Call("ButtonSpecHeaderGroup1Click", null, None);
			Assert.Equal(start, Order());
		});

		[Fact]
		public void Rename_EachLevelThroughTheInputBox() => Editor.Run(ed =>
		{
			ShowProd(ed);
			foreach (var path in new[] { new[] { 1 }, new[] { 2, 1 }, new[] { 2, 1, 1 } })
			{
				Select(ed, path);
				string old = ed.Tree.SelectedNode.Text, name = "Nowa nazwa " + path.Length;
				// The input box will return this name.
				ed.Then(name);
				ed.Call("ButtonSpecHeaderGroup3Click", null, None);
				// The input box is offered the old name.
				Assert.Equal("InputBox:" + old, ed.Shown.Last());
				Assert.Equal(string.Join("/", path), Path(ed.Tree.SelectedNode));
				Assert.Equal(name, ed.Tree.SelectedNode.Text);
				string col = new[] { "Category", "Subcategory", "Product" }[path.Length - 1];
				// No row keeps the old name in the column of the node's level.
				Assert.Empty(ed.Query("select ID from Prod where " + col + " = @p0", old).Rows);
			}
			// Cancel renames nothing.
			ed.Then(DialogResult.Cancel);
			ed.Call("ButtonSpecHeaderGroup3Click", null, None);
			Assert.Equal("Nowa nazwa 3", ed.Tree.SelectedNode.Text);
		});

		[Fact]
		public void CopyCutPasteRemove_FromTheMenuAndWithKeys() => Editor.Run(ed =>
		{
			ed.Tables.SelectedIndex = ed.Tables.Items.IndexOf("MultiRef");
			DataGridView grid = ed.Grid;
			int n = grid.Rows.Count;
			string[] Names() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value.ToString()).ToArray();
			// Selects exactly one whole row.
			void Pick(int i) { grid.ClearSelection(); grid.Rows[i].Selected = true; }
			string first = Names()[0], second = Names()[1];

			Pick(0);
			grid.Focus();
			ed.Press(Keys.Control | Keys.C);
			// After Ctrl+C the grid keeps focus and stays out of edit mode.
			Assert.True(grid.Focused && !grid.IsCurrentCellInEditMode); // the next key goes to the grid again
			Assert.Contains(first, Clipboard.GetText());
			// A pasted copy is appended at index n and keeps the copied price.
			ed.Call("ContextMenuItem3Click", null, None);                      // Paste
			Assert.Empty(ed.Shown);
			Assert.Equal(n + 1, grid.Rows.Count);
			Assert.Equal(first, Names()[n]);
			Assert.Equal(ed.Shows.Rows[0]["Price"], ed.Shows.Rows[n]["Price"]);

			Pick(1);
			// Cut removes row 1 and keeps it for the Ctrl+V below.
			ed.Call("ContextMenuItem2Click", null, None);                      // Cut
			Assert.Equal(n, grid.Rows.Count);
			Assert.DoesNotContain(second, Names());
			ed.Press(Keys.Control | Keys.V);
			Assert.Equal(second, Names().Last());

			Pick(0);
			ed.Press(Keys.Control | Keys.X);
			Assert.Equal(first, Clipboard.GetText().Split('\n')[1].Split('\t')[1]);
			Pick(0);
			ed.Call("ContextMenuItem1Click", null, None);                      // Copy
			// Remove drops the selected row even after a Copy.
			ed.Call("ContextMenuItem4Click", null, None);                      // Remove
			Assert.Equal(n - 1, grid.Rows.Count);
			string[] left = Names();
			ed.Call("KryptonButton4Click", null, None);                         // Save
			// The saved table matches the grid row for row.
			Assert.Equal(left, Column(ed.Query("select Name from MultiRef order by ID"), "Name"));
			Assert.Empty(ed.Shown);
		});

		[Fact]
		public void EndingAnEditWithSeveralCellsSelected_CopiesTheValueIntoAll() => Editor.Run(ed =>
		{
			ed.Tables.SelectedIndex = ed.Tables.Items.IndexOf("MultiRef");
			DataGridView grid = ed.Grid;
			int col = grid.Columns["Name"].Index;
			grid.ClearSelection();
			for (int i = 0; i < 3; i++) grid.Rows[i].Cells[col].Selected = true;
			// Row 1's cell is edited while the Name cells of rows 0 to 2 are selected.
			grid.Rows[1].Cells[col].Value = "Wspólna";
			// The end-edit handler gets the grid as sender and row 1 as the edited cell.
			ed.Call("KryptonDataGridView1CellEndEdit", grid, new DataGridViewCellEventArgs(col, 1));
			Assert.Equal(new[] { "Wspólna", "Wspólna", "Wspólna" }, Column(ed.Shows, "Name").Take(3));
			// Row 3 was not selected, so it keeps its name.
			Assert.NotEqual("Wspólna", ed.Shows.Rows[3]["Name"]);
		});
	}
}
