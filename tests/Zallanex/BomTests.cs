/*
 * Drives the bill-of-materials page ('Zestawienie') through its own controls and event handlers,
 * with the first group of helpers standing in for the user's clicks, keys and dialog input. Each
 * test opens the page with MainButton2Click, fills switchboards through Wstaw or Dodaj, then
 * checks the switchboard list, the bill rows, the Project objects behind them and the cost labels.
 * Dialog answers are handed to app.Then before the click that opens the dialog, so each one must
 * be queued first. Counts merge per product and designation, which the expected row lists depend
 * on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace Zallanex.Tests
{
	/// <summary>The switchboard list, the bill of materials ('Zestawienie') and its costs.</summary>
	public class BomTests
	{
		// Catalogue positions (category, subcategory, product) of the seeded library.
		internal static readonly int[] Wylacznik = { 0, 0, 0 }, Lampka = { 2, 1, 0 }, Przycisk = { 2, 1, 1 };

		/// <summary>Chooses a product on 'Wstawianie' and presses 'Wstaw' (Cennikowy mode) count times over.</summary>
		internal static void Wstaw(App app, int[] at, int count = 1)
		{
			// The three indices must be set in this order, since each list is filled from the
			// choice above it.
			app.Get<ComboBox>("catCombo").SelectedIndex = at[0];
			app.Get<ComboBox>("subcatCombo").SelectedIndex = at[1];
			app.Get<KryptonListBox>("kryptonListBox1").SelectedIndex = at[2];
			app.Get<ToolStripTextBox>("toolStripTextBox1").Text = count.ToString();
			app.Get<ToolStripButton>("toolStripButton1").PerformClick();
			// Lets queued UI messages run so the list and Project reflect the insert before the
			// caller asserts.
			Application.DoEvents();
		}

		/// <summary>
		/// Resolves the Project's SwitchBoards entry at the switchboard list's selected index, so
		/// it follows whichever board is selected.
		/// </summary>
		internal static SwitchBoard Board(App app) => app.Get<Project>("projekt").SwitchBoards[app.Get<KryptonListBox>("kryptonListBox2").SelectedIndex];

		internal static string[] Rows(App app) => app.Get<ListView>("listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

		/// <summary>
		/// Replaces the selection with exactly the given row indices; rows that are not listed end
		/// up unselected.
		/// </summary>
		internal static void Select(App app, params int[] rows)
		{
			var lv = app.Get<ListView>("listView1");
			lv.SelectedIndices.Clear();
			foreach (int r in rows) lv.Items[r].Selected = true;
		}

		internal static void Menu(App app, string item) => app.Get<KryptonContextMenuItem>(item).PerformClick();

		/// <summary>Picks an entry of the context menu that the last right click opened.</summary>
		static void Pick(App app, string menu, string text)
		{
			var strip = app.Get<KryptonContextMenu>(menu).ShownStrip;
			Assert.True(strip.Visible);
			// Single makes the test fail when the entry text is missing or appears twice.
			strip.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
			// Closed by hand, because a strip left open would be found again by the next Pick.
			strip.Close();
		}

		static void RightClickBoard(App app, int index)
		{
			var lb = app.Get<KryptonListBox>("kryptonListBox2").ListBox;
			var r = lb.GetItemRectangle(index);
			// The point (X+5, Y+2) lies inside the item's rectangle, so the handler hit-tests that
			// item as a real right click would.
			app.Call("KryptonListBox2MouseUp", lb, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 2, 0));
		}

		static void Key(App app, Keys keys) => app.Call("ListView1KeyUp", app.Get<ListView>("listView1"), new KeyEventArgs(keys));

		internal static void Spec(App app, string spec) { app.Get<ButtonSpec>(spec).PerformClick(); Application.DoEvents(); }

		/// <summary>Fills in one of the program's forms and closes it with OK (pressing ok, if given).</summary>
		internal static Action<Form> Fill(string ok, params (string, object)[] values) => f =>
		{
			foreach (var (name, value) in values)
			{
				object c = App.Field(f, name);
				// A string value is typed into the box's inner TextBox instead of setting Value,
				// so the form parses it as user input; Dodaj(..., "3") and Edit's "4" use this.
				if (c is NumericUpDown t && value is string) c = t.Controls.OfType<TextBox>().Single(); // text typed into the box, as by a user
				if (c is NumericUpDown n) n.Value = Convert.ToDecimal(value); else ((TextBox)c).Text = (string)value;
			}
			// With no OK button named, the dialog is closed by setting DialogResult directly.
			if (ok == null) f.DialogResult = DialogResult.OK; else ((Button)App.Field(f, ok)).PerformClick();
		};

		/// <summary>'Dodaj' on the Zestawienie page: a custom product through the Dodaj dialog.</summary>
		internal static void Dodaj(App app, string refnb, string designation, string description, double price, object count)
		{
			app.Then(Fill("editButton1", ("editTextBox1", refnb), ("editTextBox2", designation), ("editTextBox3", description), ("editNumericUpDown1", price), ("editNumericUpDown2", count)));
			app.Get<Button>("kryptonButton15").PerformClick();
		}

		/// <summary>
		/// A one-field input dialog closed with OK and no button press, as used for board names and
		/// counts.
		/// </summary>
		static Action<Form> Type(string box, object value) => Fill(null, (box, value));

		[Fact]
		public void Switchboards_AddCountRenameMoveChooseRemove() => App.Run(app =>
		{
			var list = app.Get<KryptonListBox>("kryptonListBox2");
			var boards = app.Get<Project>("projekt").SwitchBoards;
			app.Click("MainButton2Click");
			string Item(int i) => list.Items[i].ToString();

			app.Then(Type("inputTextBox1", "RG"));
			Spec(app, "buttonSpecHeaderGroup1");
			// Adding to the three seeded boards gives four, and the new one at index 3 is
			// selected.
			Assert.Equal(new[] { 4, 3 }, new[] { boards.Count, list.SelectedIndex });
			Assert.Equal("RG <1>", Item(3));
			// New boards start at 10 % extra and 15 % labour.
			Assert.Equal(new[] { 10.0, 15.0 }, new[] { boards[3].swbrd_additional_procent, boards[3].swbrd_work_procent });

			// Any3 twice then Any4 once takes the count from 1 to 3 and back to 2, shown as "<2>".
			Spec(app, "buttonSpecAny3"); Spec(app, "buttonSpecAny3"); Spec(app, "buttonSpecAny4");
			Assert.Equal("RG <2>", Item(3));
			list.SelectedIndex = 0;
			RightClickBoard(app, 3);
			// The right click also moves the selection to the clicked board.
			Assert.Equal(3, list.SelectedIndex);
			app.Then(Type("inputNumericUpDown1", 7));
			Pick(app, "kryptonContextMenu1", "Liczba rozdzielnic");
			app.Then(Type("inputTextBox1", "RG-2"));
			Menu(app, "kryptonContextMenuItem8");
			Assert.Equal("RG-2 <7>", Item(3));
			Assert.Equal(7, boards[3].swbrd_count);

			Wstaw(app, Lampka);
			// Any2 moves the board up to index 2 and the selection follows it, so the lamp rows
			// still show.
			Spec(app, "buttonSpecAny2");
			Assert.Equal(new[] { "RG-2", "RG-2 <7>" }, new[] { boards[2].swbrd_name, Item(2) });
			Assert.Equal(2, list.SelectedIndex);
			Assert.Equal(new[] { "ZX-3201" }, Rows(app));
			Spec(app, "buttonSpecAny1");
			// Any1 moves it back down; index 2 again holds the seeded third board.
			Assert.Equal(new[] { "RG-2", "Rozdzielnica  3 <1>" }, new[] { boards[3].swbrd_name, Item(2) });

			list.SelectedIndex = 0;
			Assert.Empty(Rows(app));
			// An empty board shows no rows, and its name with count appears in the header
			// description.
			Assert.Equal("Rozdzielnica  1 <1>", app.Get<KryptonHeaderGroup>("kryptonHeaderGroup6").ValuesPrimary.Description);

			list.SelectedIndex = 3;
			app.Then(DialogResult.OK);
			Spec(app, "buttonSpecHeaderGroup2");
			// Removing the selected last board selects the one above it, index 2.
			Assert.Equal(new[] { 3, 2 }, new[] { boards.Count, list.SelectedIndex });
			Assert.Equal("Czy usunąć rozdzielnicę z zestawienia?", app.Shown.Last());

			RightClickBoard(app, 1);
			app.Then(DialogResult.OK);
			// 'Usuń wszystkie' leaves exactly one board, named "Rozdzielnica  1", selected at
			// index 0.
			Pick(app, "kryptonContextMenu1", "Usuń wszystkie");
			Assert.Equal("Rozdzielnica  1", boards.Single().swbrd_name);
			Assert.Equal(new[] { "Rozdzielnica  1 <1>" }, list.Items.Cast<object>().Select(o => o.ToString()));
			Assert.Equal(0, list.SelectedIndex);
		});

		/// <summary>A left mouse press on a bill row at x pixels from its left (below 18: the kit icon).</summary>
		static void Press(App app, int row, int x, int clicks = 1)
		{
			var lv = app.Get<ListView>("listView1");
			var b = lv.Items[row].Bounds;
			app.Call("ListView1MouseDown", lv, new MouseEventArgs(MouseButtons.Left, clicks, b.Left + x, b.Top + 2, 0));
		}

		/// <summary>
		/// Selects one row and edits it via the context menu's edit item, closing the dialog with
		/// editButton1.
		/// </summary>
		static void Edit(App app, int row, params (string, object)[] values)
		{
			Select(app, row);
			app.Then(Fill("editButton1", values));
			Menu(app, "kryptonContextMenuItem19");
		}

		[Fact]
		public void Bom_KitsExpandAndCollapse_ByIconOrDoubleClick_AndAllAtOnce() => App.Run(app =>
		{
			app.Click("MainButton2Click");
			Wstaw(app, Przycisk);
			// The S1 designation keeps this button apart from the two inserted next, so they land
			// on separate rows instead of merging.
			Edit(app, 0, ("editTextBox2", "S1"));
			Wstaw(app, Lampka);
			Wstaw(app, Przycisk, 2);
			// An open kit shows its own row followed by its parts, here ZX-3301 and ZX-3311.
			string[] kit = { "ZX-3301", "ZX-3301", "ZX-3311" };
			Assert.Equal(new[] { "ZX-3301", "ZX-3201", "ZX-3301" }, Rows(app));

			// Pressing the icon (x 5) of the second button's row opens its kit under it.
			Press(app, 2, 5);
			Assert.Equal(new[] { "ZX-3301", "ZX-3201" }.Concat(kit), Rows(app));
			var lv = app.Get<ListView>("listView1");
			// Part rows carry the kit's count, 2 here.
			Assert.Equal(new[] { "Blok styków ZX-P 1NO", "2" }, new[] { lv.Items[4].SubItems[2].Text, lv.Items[4].SubItems[4].Text });
			Press(app, 2, 5);
			Assert.Equal(3, lv.Items.Count);
			// A double click at x 200, away from the icon, also toggles; it opens the first kit.
			Press(app, 0, 200, 2);
			Assert.Equal(kit.Concat(new[] { "ZX-3201", "ZX-3301" }), Rows(app));
			// The part rows show the kit's designation S1.
			Assert.Equal("S1", lv.Items[2].SubItems[1].Text);

			// HeaderGroup8 opens every kit and HeaderGroup7 closes them all.
			Spec(app, "buttonSpecHeaderGroup8");
			Assert.Equal(kit.Concat(new[] { "ZX-3201" }).Concat(kit), Rows(app));
			Spec(app, "buttonSpecHeaderGroup7");
			Assert.Equal(new[] { "ZX-3301", "ZX-3201", "ZX-3301" }, Rows(app));
		});

		[Fact]
		public void Bom_SortByEveryColumnAscendingThenDescending_AndByColour() => App.Run(app =>
		{
			app.Click("MainButton2Click");
			// Three switches merge into one row of count 3, and two buttons into one of count 2,
			// so the bill has four rows: a, b, c, d.
			Wstaw(app, Wylacznik, 3);
			Wstaw(app, Lampka);
			Wstaw(app, Przycisk, 2);
			Dodaj(app, "KAB", "W1", "Kabel", 0, 5);
			string a = "ZX-1101", b = "ZX-3201", c = "ZX-3301", d = "KAB";
			var ascending = new[]
			{
				new[] { d, a, b, c }, // Nr ref.
				new[] { d }, // Oznaczenie: the empty ones after
				new[] { d, b, c, a }, // Opis
				new[] { d, a, b, c }, // Cena jedn.
				new[] { b, c, a, d }, // Ilość
				new[] { d, b, c, a }, // Wartość
				new[] { a, b, c, d }, // Nr
			};
			var lv = app.Get<ListView>("listView1");
			// Each column is clicked twice: the first click sorts ascending, the second
			// descending.
			for (int col = 0; col < 7; col++)
			{
				app.Call("ListView1ColumnClick", lv, new ColumnClickEventArgs(col));
				Assert.Equal(ascending[col], Rows(app).Take(ascending[col].Length));
				app.Call("ListView1ColumnClick", lv, new ColumnClickEventArgs(col));
				// Only the known-order part is compared: the first entries ascending, the last
				// entries reversed; for Oznaczenie, only d has a designation, so Skip(4 - 1)
				// checks just the final row.
				Assert.Equal(Enumerable.Reverse(ascending[col]), Rows(app).Skip(4 - ascending[col].Length));
			}

			// A changed price makes the lamp custom: unpriced first, then baza, then custom.
			app.Call("ListView1ColumnClick", lv, new ColumnClickEventArgs(6));
			Edit(app, 1, ("editNumericUpDown1", 25));
			// Sorting by colour gives d (price 0) first and the now custom lamp b last, at index
			// 3.
			Menu(app, "kryptonContextMenuItem22");
			Assert.Equal(d, Rows(app)[0]);
			Assert.Equal(b, Rows(app)[3]);
		});

		[Fact]
		public void Bom_MoveUpDown_Edit_AddCustom_Delete_DeleteAll() => App.Run(app =>
		{
			app.Click("MainButton2Click");
			Wstaw(app, Wylacznik);
			Wstaw(app, Przycisk);
			Wstaw(app, Lampka);
			var products = Board(app).Products;
			var lv = app.Get<ListView>("listView1");

			// With the kit open, the last product (row 4) cannot go down; up it goes before the kit.
			Press(app, 1, 5);
			Select(app, 4);
			// HeaderGroup3 moves down; on the last row it changes nothing, so five rows remain.
			Spec(app, "buttonSpecHeaderGroup3");
			Assert.Equal(5, lv.Items.Count);
			// HeaderGroup4 moves the lamp up past the kit; the move closes the kit, leaves three
			// rows and keeps the moved row selected at index 1.
			Spec(app, "buttonSpecHeaderGroup4");
			Assert.Equal(new[] { "ZX-1101", "ZX-3201", "ZX-3301" }, Rows(app));
			Assert.Equal(new[] { 1 }, lv.SelectedIndices.Cast<int>());
			Select(app, 0);
			Spec(app, "buttonSpecHeaderGroup3");
			Assert.Equal(new[] { "ZX-3201", "ZX-1101", "ZX-3301" }, Rows(app));

			Select(app, 1);
			app.Then(Fill("editButton1", ("editTextBox2", "Q1"), ("editTextBox3", "Wyłącznik B10 z blokadą"), ("editNumericUpDown2", "4")));
			app.Get<Button>("kryptonButton12").PerformClick();
			Product p = products[1];
			// Editing a catalogue product turns it into a custom one.
			Assert.Equal(new object[] { "Q1", "Wyłącznik B10 z blokadą", 4, Product.type.custom }, new object[] { p.Designation, p.Description, p.Count, p.Custom });
			// Custom rows are coloured this light yellow.
			Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 204), lv.Items[1].BackColor);
			// 74.0 is count 4 times the switch's unit price.
			Assert.Equal(string.Format("{0:C2}", 74.0), lv.Items[1].SubItems[5].Text);

			Dodaj(app, "KAB", "W1", "Kabel", 2.5, "3");
			// Value 2.5 × 3 = 7.5 appears in column 5.
			Assert.Equal(new[] { "3", string.Format("{0:C2}", 7.5) }, new[] { lv.Items[3].SubItems[4].Text, lv.Items[3].SubItems[5].Text });
			Dodaj(app, "KAB", "W1", "Kabel", 2.5, 5);
			// A second Dodaj of the same reference and designation merges into the row: 3 + 5 = 8,
			// keeping pindex 4.
			Assert.Equal(new object[] { "KAB", 8, 4, Product.type.custom }, new object[] { products[3].RefNB, products[3].Count, products[3].pindex, products[3].Custom });

			Select(app, 0, 2);
			app.Then(DialogResult.OK);
			Menu(app, "kryptonContextMenuItem1");
			Assert.Equal("Czy usunąć zaznaczoną pozycję?", app.Shown.Last());
			Assert.Equal(new[] { "ZX-1101", "KAB" }, Rows(app));
			// Deleting rows 0 and 2 (lamp and kit) renumbers the remaining products' pindex from
			// 1.
			Assert.Equal(new[] { 1, 2 }, products.Select(x => x.pindex));

			app.Then(DialogResult.Cancel);
			// Cancel on the confirmation leaves all products in place.
			Menu(app, "kryptonContextMenuItem6");
			Assert.Equal(2, products.Count);
			app.Then(DialogResult.OK);
			Menu(app, "kryptonContextMenuItem6");
			Assert.Equal("Czy usunąć wszystkie pozycje?", app.Shown.Last());
			Assert.Empty(products);
			Assert.Empty(Rows(app));
		});

		[Fact]
		public void Bom_CutCopyPasteBetweenSwitchboards_AndCopyAsText() => App.Run(app =>
		{
			var list = app.Get<KryptonListBox>("kryptonListBox2");
			var boards = app.Get<Project>("projekt").SwitchBoards;
			app.Click("MainButton2Click");
			Wstaw(app, Wylacznik, 2);
			Wstaw(app, Przycisk);

			Select(app, 0, 1);
			app.Call("ListView1MouseUp", app.Get<ListView>("listView1"), new MouseEventArgs(MouseButtons.Right, 1, 50, 5, 0));
			Pick(app, "kryptonContextMenu2", "Kopiuj");
			list.SelectedIndex = 1;
			// The paste item puts the copies into the newly selected board 1.
			Menu(app, "kryptonContextMenuItem18");
			Assert.Equal(new[] { "ZX-1101", "ZX-3301" }, Rows(app));
			var pasted = boards[1].Products;
			Assert.Equal(new[] { 2, 1 }, pasted.Select(x => x.Count));
			Assert.Equal(new[] { "ZX-3301", "ZX-3311" }, pasted[1].Products.Select(x => x.RefNB));
			// Copies of catalogue products stay slownik type, and a kit is copied with its parts.
			Assert.All(pasted, x => Assert.Equal(Product.type.slownik, x.Custom));
			// Copying leaves the source board's two products in place.
			Assert.Equal(2, boards[0].Products.Count);

			list.SelectedIndex = 0;
			Select(app, 1);
			// Ctrl+X removes the kit from board 0, and Ctrl+V then adds it to board 2.
			Key(app, Keys.Control | Keys.X);
			Assert.Equal(new[] { "ZX-1101" }, Rows(app));
			list.SelectedIndex = 2;
			Key(app, Keys.Control | Keys.V);
			Assert.Equal(new[] { "ZX-3301" }, Rows(app));

			// As text: a kit gives its parts' lines only; pasting text adds nothing.
			Select(app, 0);
			Key(app, Keys.Control | Keys.Shift | Keys.C);
			// Prices are written with a decimal comma, following the thread's culture.
			Assert.Equal("ZX-3301\tNapęd przycisku ZX-P zielony\t14,5\r\nZX-3311\tBlok styków ZX-P 1NO\t6,8\r\n", Clipboard.GetText());
			Menu(app, "kryptonContextMenuItem18");
			Assert.Equal(new[] { "ZX-3301" }, Rows(app));
		});

		[Fact]
		public void Costs_MaterialsExtraLabourByPercentOrSum_TotalAndUnpricedCount() => App.Run(app =>
		{
			string Money(double v) => string.Format("{0:C2}", v);
			// Labels 7 to 10 hold materials, extra, labour and total, in that order.
			string[] Costs() => new[] { 7, 8, 9, 10 }.Select(i => app.Get<KryptonLabel>("kryptonLabel" + i).Values.ExtraText).ToArray();
			NumericUpDown Box(int i) => app.Get<NumericUpDown>("kryptonNumericUpDown" + i);
			app.Click("MainButton2Click");
			Wstaw(app, Wylacznik, 3);
			Wstaw(app, Lampka);
			Box(4).Value = 20;
			// Materials 76.5 with the default 10 % extra gives 7.65 and labour at 20 % gives 15.3;
			// 76.5 + 7.65 + 15.3 = 99.45.
			Assert.Equal(new[] { 76.5, 7.65, 15.3, 99.45 }.Select(Money), Costs());

			Box(1).Value = 100;
			Spec(app, "buttonSpecAny6");
			Box(2).Value = 50;
			Spec(app, "buttonSpecAny7");
			// With both set to sums, extra is 50 and labour 100, so the total is 76.5 + 50 + 100 =
			// 226.5.
			Assert.Equal(new[] { 76.5, 50, 100, 226.5 }.Select(Money), Costs());
			// The heading stays empty while every position has a price.
			Assert.Equal("", app.Get<KryptonHeaderGroup>("kryptonHeaderGroup6").ValuesSecondary.Heading);

			Dodaj(app, "X-1", "", "Bez ceny", 0, 2);
			// The added custom position at price 0 is counted as unpriced.
			Assert.Equal("Liczba pozycji z nieustaloną ceną: 1", app.Get<KryptonHeaderGroup>("kryptonHeaderGroup6").ValuesSecondary.Heading);

			// Each switchboard keeps its own way of counting.
			var list = app.Get<KryptonListBox>("kryptonListBox2");
			list.SelectedIndex = 1;
			// Board 1 is empty, so all four values are zero.
			Assert.Equal(new[] { 0.0, 0, 0, 0 }.Select(Money), Costs());
			list.SelectedIndex = 0;
			Assert.Equal(new[] { 76.5, 50, 100, 226.5 }.Select(Money), Costs());
			Spec(app, "buttonSpecAny5");
			Spec(app, "buttonSpecAny8");
			// Any5 and Any8 switch back to percentages, and the earlier 20 % labour was kept.
			Assert.Equal(new[] { 76.5, 7.65, 15.3, 99.45 }.Select(Money), Costs());
		});
	}
}
