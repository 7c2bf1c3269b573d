/*
 * Drives the catalogue page of MainForm through App.Run and checks what the page shows: the grids,
 * the parameter combo boxes, the price heading and the first switchboard's product list. The
 * static helpers read controls by name through App.Get. Choose sets category, subcategory and
 * product in that order, then pumps messages so the selection handlers have run before anything is
 * read. Tests that need changed library data edit SCHN_LIBRARY.sdf through Library in the before
 * argument of App.Run, so the change is in place when the first Choose runs. Search builds a
 * dialog callback that app.Then queues for the search form a handler opens.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace Zallanex.Tests
{
	/// <summary>The 'Wstawianie' page in 'Cennikowy' mode: catalogue, insert, accessories, search.</summary>
	public class CatalogueTests
	{
		/// <summary>
		/// Flattens each row of the named grid into one string of its cell values joined by '|'.
		/// Convert.ToString turns a null cell into an empty field. The expected strings use a
		/// decimal comma, as in "ZX-3301|…|14,5", so they rely on the current culture formatting
		/// numbers that way.
		/// </summary>
		static string[] Grid(App app, string name = "kryptonDataGridView1") =>
			app.Get<DataGridView>(name).Rows.Cast<DataGridViewRow>()
				.Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => System.Convert.ToString(c.Value)))).ToArray();

		/// <summary>
		/// The secondary heading of kryptonHeaderGroup2 is where the page shows the summed price of
		/// the grid, for example "Cena: 21,30 zł".
		/// </summary>
		static string Price(App app) => app.Get<KryptonHeaderGroup>("kryptonHeaderGroup2").ValuesSecondary.Heading;

		/// <summary>
		/// The cast assumes every item is a string; an item of any other type throws
		/// InvalidCastException.
		/// </summary>
		static string[] Items(App app, string combo) => app.Get<ComboBox>(combo).Items.Cast<string>().ToArray();

		/// <summary>
		/// Reads the private projekt field by reflection and returns the products of the first
		/// switchboard, the list that the insert button fills in these tests.
		/// </summary>
		static List<Product> Board(App app) => ((Project)App.Field(app.Form, "projekt")).SwitchBoards[0].Products;

		static string Text(App app, string box) => app.Get<Control>(box).Text;

		static void Choose(App app, int category, int subcategory, int product)
		{
			// The order matters: each list is refilled from its parent's selection, so the
			// subcategory index is set only after the category has refilled it, and the product
			// index only after the subcategory has.
			app.Get<ComboBox>("catCombo").SelectedIndex = category;
			app.Get<ComboBox>("subcatCombo").SelectedIndex = subcategory;
			app.Get<KryptonListBox>("kryptonListBox1").SelectedIndex = product;
			// Lets queued UI messages run, so the grids and combo boxes are filled before the
			// caller reads them.
			Application.DoEvents();
		}

		[Fact]
		public void Catalogue_KitProductListsEachReferenceWithPriceNotesAndPreview_ParameterNarrowsIt() => App.Run(app =>
		{
			// Category 2, subcategory 1, product 1 is the kit whose references pair a button
			// actuator with a contact block.
			Choose(app, 2, 1, 1);
			Assert.Equal(new[] { "Kolor", "Styki" }, new[] { Text(app, "param1Label"), Text(app, "param2Label") });
			Assert.Equal(new[] { "zielony", "czerwony" }, Items(app, "param1Combo"));
			Assert.True(app.Get<ComboBox>("param1Combo").Width > 100);
			// One grid row per reference of the first kit combination. The price below is their
			// sum: 14,5 + 6,8 = 21,30.
			Assert.Equal(new[] { "ZX-3301|Napęd przycisku ZX-P zielony|14,5", "ZX-3311|Blok styków ZX-P 1NO|6,8" }, Grid(app));
			Assert.Equal("Cena: 21,30 zł", Price(app));
			Assert.Equal("Zestaw: napęd przycisku i blok styków.\n\nCeny składników w tabeli MultiRef.",
				app.Get<KryptonHeaderGroup>("kryptonHeaderGroup2").ValuesPrimary.Heading);
			Assert.NotNull(app.Get<PictureBox>("pictureBox1").Image);

			// Choosing "czerwony" narrows the contact list to the single value 1NC, so that combo
			// is disabled. The kit becomes ZX-3302 + ZX-3312 at 14,5 + 7,2 = 21,70.
			app.Get<ComboBox>("param1Combo").SelectedIndex = 1;
			Assert.Equal(new[] { "1NC" }, Items(app, "param2Combo"));
			Assert.False(app.Get<ComboBox>("param2Combo").Enabled);
			Assert.Equal(new[] { "ZX-3302|Napęd przycisku ZX-P czerwony|14,5", "ZX-3312|Blok styków ZX-P 1NC|7,2" }, Grid(app));
			Assert.Equal("Cena: 21,70 zł", Price(app));
			// No message box was raised on this fully stocked library.
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void Catalogue_KitReferenceMissingFromMultiRef_IsReportedAndLeftOut() => App.Run(app =>
		{
			Choose(app, 2, 1, 1);
			// The before hook removed ZX-3311 and ZX-3302 from MultiRef. The missing reference is
			// reported in a message pair, its row is left out of the grid, and the price counts
			// only the part that was found.
			Assert.Equal(new[] { "Brak wiersza/y danych", "ZX-3311" }, app.Shown);
			Assert.Equal(new[] { "ZX-3301|Napęd przycisku ZX-P zielony|14,5" }, Grid(app));
			Assert.Equal("Cena: 14,50 zł", Price(app));

			app.Shown.Clear();
			app.Get<ComboBox>("param1Combo").SelectedIndex = 1;		// czerwony: its first reference is missing
			Assert.Equal(new[] { "Brak wiersza/y danych", "ZX-3302" }, app.Shown);
			Assert.Equal(new[] { "ZX-3312|Blok styków ZX-P 1NC|7,2" }, Grid(app));
		}, before: app => Library("DELETE FROM MultiRef WHERE RefNb IN ('ZX-3311', 'ZX-3302')"));

		/// <summary>
		/// Runs one SQL statement against SCHN_LIBRARY.sdf in App.Dir on its own connection, which
		/// is closed when the using block ends. It is called only from before hooks, so the form
		/// reads the changed data.
		/// </summary>
		static void Library(string sql)
		{
			using (var cn = new SqlCeConnection("Datasource=" + Path.Combine(App.Dir, "SCHN_LIBRARY.sdf")))
			{
				cn.Open();
				new SqlCeCommand(sql, cn).ExecuteNonQuery();
			}
		}

		[Fact]
		public void Insert_KitsDifferingInOnePartStayApart_SameKitAgainIsCounted() => App.Run(app =>
		{
			Choose(app, 2, 1, 1);													// ZX-3301 + ZX-3311
			// First insert: the kit ZX-3301 + ZX-3311.
			app.Click("ToolStripButton1Click");
			app.Get<ComboBox>("param2Combo").SelectedIndex = 1;						// ZX-3301 + ZX-3312, at the same price
			app.Click("ToolStripButton1Click");
			// The second kit is inserted twice. Because the before hook gave ZX-3312 the same
			// price as ZX-3311, the two kits differ only in one reference.
			app.Click("ToolStripButton1Click");
			// JoinProds joins a kit's references with commas. Equal reference lists merge into one
			// product with a higher count, while different lists stay apart even at an equal
			// price.
			Assert.Equal(new[] { "ZX-3301,ZX-3311×1", "ZX-3301,ZX-3312×2" }, Board(app).Select(p => p.JoinProds() + "×" + p.Count));
		}, before: app => Library("UPDATE MultiRef SET Price = 6.8 WHERE RefNb = 'ZX-3312'"));

		[Fact]
		public void Insert_CountOwnDesignationCounterReversedAutomatic_ThenSelectionAndDesignationHistory() => App.Run(app =>
		{
			// Start: ZX-1101, automatic designation puts the product's "Q" into the first box.
			Assert.Equal("Q", Text(app, "kryptonTextBox1"));
			app.Get<CheckBox>("kryptonCheckBox1").Checked = true;
			app.Get<Control>("kryptonTextBox2").Text = "1";
			app.Get<ToolStripTextBox>("toolStripTextBox1").Text = "2";
			// With the counter on, a start of 1 and a count of 2, the insert makes two products Q1
			// and Q2 rather than one product of count 2. Afterwards the number box has moved on to
			// 3 and the count box is back to 1.
			app.Click("ToolStripButton1Click");
			Assert.Equal(new[] { "Q1", "Q2" }, Board(app).Select(p => p.Designation));
			Assert.Equal(new[] { "3", "1" }, new[] { Text(app, "kryptonTextBox2"), app.Get<ToolStripTextBox>("toolStripTextBox1").Text });

			// Reversed order swaps the boxes: the counter leads and goes up in the first box.
			app.Get<CheckBox>("kryptonCheckBox4").Checked = true;
			// After the swap the first box holds the number 3 and the second holds Q, so the
			// insert makes "3Q" and the counter in the first box steps to 4.
			app.Click("ToolStripButton1Click");
			Assert.Equal("3Q", Board(app)[2].Designation);
			Assert.Equal(new[] { "4", "Q" }, new[] { Text(app, "kryptonTextBox1"), Text(app, "kryptonTextBox2") });

			// Another product: automatic designation puts its "F" into the reversed letters box.
			Choose(app, 0, 1, 0);
			Assert.Equal("F", Text(app, "kryptonTextBox2"));
			app.Click("ToolStripButton1Click");
			Product last = Board(app)[3];
			// The fourth product takes the counter 4 ahead of the new letters F. It is a plain
			// catalogue item of type baza at 89 with count 1.
			Assert.Equal(new object[] { "ZX-1201", "4F", Product.type.baza, 89.0, 1 }, new object[] { last.RefNB, last.Designation, last.Custom, last.Price, last.Count });

			// ToolStripButton4Click steps back to the earlier product selection, whose grid starts
			// with ZX-1101; ToolStripButton5Click steps forward to ZX-1201 again.
			app.Click("ToolStripButton4Click");
			Assert.Equal("ZX-1101", Grid(app)[0].Split('|')[0]);
			app.Click("ToolStripButton5Click");
			Assert.Equal("ZX-1201", Grid(app)[0].Split('|')[0]);

			// Designation history, one entry per (letters, number) pair: (Q,"",3), (4,"",Q), (5,"",F).
			app.Click("KryptonButton20Click");
			// Two steps back from the latest entry reach the first pair. One step forward with
			// KryptonButton21Click then gives the second pair.
			app.Click("KryptonButton20Click");
			Assert.Equal(new[] { "Q", "", "3" }, new[] { Text(app, "kryptonTextBox1"), Text(app, "kryptonTextBox18"), Text(app, "kryptonTextBox2") });
			app.Click("KryptonButton21Click");
			Assert.Equal(new[] { "4", "", "Q" }, new[] { Text(app, "kryptonTextBox1"), Text(app, "kryptonTextBox18"), Text(app, "kryptonTextBox2") });

			// With no switchboard selected in kryptonListBox2, the insert only shows its warning.
			app.Get<KryptonListBox>("kryptonListBox2").SelectedIndex = -1;
			app.Click("ToolStripButton1Click");
			Assert.Equal(new[] { "Wybierz rozdzielnicę do której dodasz elementy!!!" }, app.Shown);
		});

		[Fact]
		public void Accessories_DoubleClickAddsYellowRowAndPrice_InsertKeepsIt_DoubleClickOnYellowRemoves() => App.Run(app =>
		{
			// Opens the accessory grid for the current product, ZX-1101, the product selected at
			// start.
			app.Click("KryptonCheckButton2Click");
			var acc = app.Get<DataGridView>("kryptonDataGridView2");
			Assert.Equal(new[] { "1|ZX-9001|Styk pomocniczy 1NO+1NC|24", "2|ZX-9002|Wyzwalacz wzrostowy 230V AC|52", "3|ZX-9003|Blokada kłódkowa|9,5" }, Grid(app, "kryptonDataGridView2"));
			// The current cell is set to the same row the event arguments name, so the handler
			// sees row 1 whichever of the two it reads.
			acc.CurrentCell = acc.Rows[1].Cells[1];
			app.Call("KryptonDataGridView2CellDoubleClick", acc, new DataGridViewCellEventArgs(1, 1));
			var grid = app.Get<DataGridView>("kryptonDataGridView1");
			// The accessory is appended as a yellow row under the base product, and the price
			// becomes 18,5 + 52 = 70,50.
			Assert.Equal("ZX-9002|Wyzwalacz wzrostowy 230V AC|52", Grid(app)[1]);
			Assert.Equal(Color.Yellow, grid.Rows[1].Cells[0].Style.BackColor);
			Assert.Equal("Cena: 70,50 zł", Price(app));

			app.Click("ToolStripButton1Click");
			// The insert keeps the accessory: one product priced 70,5, whose parts are the base
			// item followed by the accessory.
			Product kit = Board(app).Single();
			Assert.Equal(new object[] { "ZX-1101", 70.5 }, new object[] { kit.RefNB, kit.Price });
			Assert.Equal(new[] { Product.type.baza, Product.type.akcesorium }, kit.Products.Select(p => p.Custom).ToArray());

			grid.CurrentCell = grid.Rows[0].Cells[0];
			// A double click on the first, non-yellow row removes nothing, so the grid still has 2
			// rows.
			app.Click("KryptonDataGridView1DoubleClick");
			Assert.Equal(2, grid.Rows.Count);
			grid.CurrentCell = grid.Rows[1].Cells[0];
			// A double click on the yellow accessory row removes it, and the price returns to
			// 18,50.
			app.Click("KryptonDataGridView1DoubleClick");
			Assert.Equal(new[] { "ZX-1101|Wyłącznik nadprądowy ZX-S 1P B10|18,5" }, Grid(app));
			Assert.Equal("Cena: 18,50 zł", Price(app));

			app.Get<KryptonListBox>("kryptonListBox1").SelectedIndex = -1;			// no product: both grids empty
			Assert.Empty(Grid(app, "kryptonDataGridView2"));
			Assert.Empty(Grid(app));
			app.Get<KryptonContextMenuItem>("kryptonContextMenuItem26").PerformClick();	// copying the empty grid
			Assert.Empty(app.Shown);
		});

		/// <summary>
		/// Builds the callback for the search form: it types the reference and description, runs
		/// the search, makes the given result row current and, when wstaw is set, presses
		/// searchButton3. Rows[row] throws if the search found fewer rows. Setting DialogResult
		/// ends the form's ShowDialog, and No is used in both cases.
		/// </summary>
		static System.Action<Form> Search(string refnb, string desc, int row, bool wstaw = false) => f =>
		{
			((Control)App.Field(f, "searchTextBox1")).Text = refnb;
			((Control)App.Field(f, "searchTextBox2")).Text = desc;
			((Button)App.Field(f, "searchButton2")).PerformClick();
			var g = (DataGridView)App.Field(f, "kryptonDataGridView1");
			g.CurrentCell = g.Rows[row].Cells[0];
			if (wstaw) ((Button)App.Field(f, "searchButton3")).PerformClick();
			f.DialogResult = DialogResult.No;
		};

		[Fact]
		public void Search_SelectsFoundProduct_ListSearchInsertsIt_GridCopiesToClipboard() => App.Run(app =>
		{
			// Row 4 of the "ZX-12" search is ZX-1205. Opening it moves the page to category 0,
			// subcategory 1 and shows only that reference, without inserting anything.
			app.Then(Search("ZX-12", "", 4));
			app.Click("KryptonButton1Click");
			Assert.Equal(new[] { 0, 1 }, new[] { app.Get<ComboBox>("catCombo").SelectedIndex, app.Get<ComboBox>("subcatCombo").SelectedIndex });
			Assert.Equal(new[] { "ZX-1205|Wyłącznik różnicowoprądowy ZX-R 4P 40A 30mA A|189" }, Grid(app));
			Assert.Empty(Board(app));

			// A description search for "czerwony 1NC" with insert pressed puts the kit in
			// directly.
			app.Then(Search("", "czerwony 1NC", 0, true));
			app.Click("KryptonButton13Click");
			// Pending 0 means the queued search callback was used.
			Assert.Equal(0, app.Pending);
			Product kit = Board(app).Single();
			// The kit inserted from search carries the kit price 14,5 + 7,2 = 21,7, has type
			// slownik and lists its two references as parts.
			Assert.Equal(new object[] { "ZX-3302", 21.7, Product.type.slownik }, new object[] { kit.RefNB, kit.Price, kit.Custom });
			Assert.Equal(new[] { "ZX-3302", "ZX-3312" }, kit.Products.Select(p => p.RefNB));
			Assert.Equal("ZX-3302", app.Get<ListView>("listView1").Items[0].Text);

			app.Get<KryptonContextMenuItem>("kryptonContextMenuItem26").PerformClick();
			// The copy menu writes the grid as tab-separated cells, with CRLF after every row
			// including the last.
			Assert.Equal("ZX-3302\tNapęd przycisku ZX-P czerwony\t14,5\r\nZX-3312\tBlok styków ZX-P 1NC\t7,2\r\n", Clipboard.GetText());
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void ComboxSet_NarrowsLaterListsOnly_SingleValueLocked_EmptyListOff() => App.Run(app =>
		{
			Choose(app, 0, 1, 0);
			// The first product of category 0, subcategory 1 has five parameter lists.
			Assert.Equal(new[] { "2P", "4P" }, Items(app, "param1Combo"));
			Assert.Equal(new[] { "25 A", "40 A" }, Items(app, "param2Combo"));
			Assert.Equal(new[] { "30 mA" }, Items(app, "param3Combo"));
			Assert.Equal(new[] { "AC", "A" }, Items(app, "param4Combo"));
			// A list with one value is locked and an empty list is turned off. Only lists 1, 2 and
			// 4 can be changed.
			Assert.Equal(new[] { true, true, false, true, false }, new[] { 1, 2, 3, 4, 5 }.Select(i => app.Get<ComboBox>("param" + i + "Combo").Enabled));
			Assert.Empty(Items(app, "param5Combo"));
			var df = app.Get<DataFactory>("DF");
			// The filter joins the current value of every non-empty parameter list with AND.
			Assert.Equal("Valueparam1 = '2P' AND Valueparam2 = '25 A' AND Valueparam3 = '30 mA' AND Valueparam4 = 'AC'", df.filtr);

			app.Get<ComboBox>("param1Combo").SelectedIndex = 1;
			app.Get<ComboBox>("param2Combo").SelectedIndex = 1;
			// Choosing 4P and then 40 A narrows only the lists after them: 300 mA becomes
			// available, and the fourth list drops to A.
			Assert.Equal(new[] { "30 mA", "300 mA" }, Items(app, "param3Combo"));
			Assert.Equal(new[] { "A" }, Items(app, "param4Combo"));
			Assert.Equal("ZX-1205", Grid(app)[0].Split('|')[0]);

			app.Get<ComboBox>("param3Combo").SelectedIndex = 1;
			// Changing the third value leaves the earlier choices 4P and 40 A in place and
			// re-narrows the fourth list to AC. That leaves exactly one matching reference in the
			// grid.
			Assert.Equal(new[] { "4P", "40 A" }, new[] { app.Get<ComboBox>("param1Combo").Text, app.Get<ComboBox>("param2Combo").Text });
			Assert.Equal(new[] { "AC" }, Items(app, "param4Combo"));
			Assert.Equal(new[] { "ZX-1206|Wyłącznik różnicowoprądowy ZX-R 4P 40A 300mA AC|162" }, Grid(app));
		});

		[Fact]
		public void Designation_ParseSplitsLettersNumberRating_BuildJoinsAndCountsTheCounterBox() => App.Run(app =>
		{
			// Sets the static BlockBuffer.designation, runs ParseDesignation, and returns the
			// letters box, kryptonTextBox18 and the number box in that order.
			string[] Parse(string d)
			{
				BlockBuffer.designation = d;
				app.Call("ParseDesignation");
				return new[] { Text(app, "kryptonTextBox1"), Text(app, "kryptonTextBox18"), Text(app, "kryptonTextBox2") };
			}
			try
			{
				// "QF1,16" splits into QF, "1," and 16, with the reversed box left unchecked.
				Assert.Equal(new[] { "QF", "1,", "16" }, Parse("QF1,16"));
				Assert.False(app.Get<CheckBox>("kryptonCheckBox4").Checked);
				// Building with true returns the same text and moves the number box from 16 to 17.
				// With false, "Q5" leaves it at 5.
				Assert.Equal("QF1,16", app.Call("BuildDesignation", true));
				Assert.Equal("17", Text(app, "kryptonTextBox2"));
				Assert.Equal(new[] { "Q", "", "5" }, Parse("Q5"));
				Assert.Equal("Q5", app.Call("BuildDesignation", false));
				Assert.Equal("5", Text(app, "kryptonTextBox2"));

				// A designation that starts with digits checks the reversed box. The leading
				// number goes to the first box and the letters to the third.
				Assert.Equal(new[] { "1", ",16", "QF" }, Parse("1,16QF"));
				Assert.True(app.Get<CheckBox>("kryptonCheckBox4").Checked);
				// In reversed order the counter is in the first box, so building with true steps
				// it from 1 to 2.
				Assert.Equal("1,16QF", app.Call("BuildDesignation", true));
				Assert.Equal(new[] { "2", "QF" }, new[] { Text(app, "kryptonTextBox1"), Text(app, "kryptonTextBox2") });
				Assert.Equal(new[] { "12", "", "K" }, Parse("12K"));
				// An empty designation clears all three boxes.
				Assert.Equal(new[] { "", "", "" }, Parse(""));
			}
			finally { BlockBuffer.designation = ""; }
		});

		/// <summary>
		/// Calls DataFactory's queries directly on the shipped library and reads one column of each
		/// filled DataSet.
		/// </summary>
		[Fact]
		public void DataFactory_CatalogueListsFindMultiRefAndAccessoryQueriesOnShippedLibrary() => App.Run(app =>
		{
			var df = app.Get<DataFactory>("DF");
			string[] Col(DataSet ds, string c) => ds.Tables[0].Rows.Cast<DataRow>().Select(r => System.Convert.ToString(r[c])).ToArray();

			df.GetCategory_list();
			Assert.Equal(new[] { "0", "1", "2" }, Col(df.category_listSet, "CategoryID"));
			df.GetSubCategory_list("0");
			Assert.Equal(new[] { "Wyłączniki nadprądowe", "Wyłączniki różnicowoprądowe", "Rozłączniki izolacyjne" }, Col(df.subcategory_listSet, "Subcategory"));
			// A null category gives an empty subcategory list, not an error.
			df.GetSubCategory_list(null);
			Assert.Empty(Col(df.subcategory_listSet, "Subcategory"));
			df.GetProduct_list("0", "0");
			Assert.Equal(new[] { "Wyłącznik nadprądowy ZX-S", "Wyłącznik nadprądowy ZX-SH" }, Col(df.prod_product_listSet, "Product"));
			df.GetProds_list("2", "1", "1");
			Assert.Equal(new[] { "ZX-3301,ZX-3311", "ZX-3301,ZX-3312", "ZX-3302,ZX-3312" }, Col(df.prods_listSet, "RefNb"));

			// GetMultiRef_list matches a single part reference. A comma-joined kit reference finds
			// no row in MultiRef.
			df.GetMultiRef_list("ZX-3312");
			Assert.Equal(new[] { "Blok styków ZX-P 1NC|7,2" }, df.multi_listSet.Tables[0].Rows.Cast<DataRow>().Select(r => r["Name"] + "|" + r["Price"]));
			df.GetMultiRef_list("ZX-3301,ZX-3312");
			Assert.Empty(Col(df.multi_listSet, "RefNb"));
			// GetFind_list finds a kit by its whole comma-joined reference, and not by one of its
			// parts alone.
			df.GetFind_list("ZX-3301,ZX-3312");
			Assert.Equal(new[] { "Przycisk sterowniczy ZX-P" }, Col(df.find_listSet, "Product"));
			df.GetFind_list("ZX-3301");
			Assert.Empty(Col(df.find_listSet, "RefNb"));
			// "zx-11%" still matches the upper-case references, and the result carries only two
			// columns.
			df.GetFind_like("zx-11%", "%3P%");
			Assert.Equal(new[] { "ZX-1105", "ZX-1106", "ZX-1107", "ZX-1152" }, Col(df.find_listSet, "RefNb"));
			Assert.Equal(2, df.find_listSet.Tables[0].Columns.Count);
			// Without a wildcard the reference pattern "ZX-11" matches nothing.
			df.GetFind_like("ZX-11", "%");
			Assert.Empty(Col(df.find_listSet, "RefNb"));

			df.GetFindAccessory_list("ZX-9004");
			Assert.Equal(new[] { "Zestaw szyn N/PE do obudowy" }, Col(df.findacc_listSet, "Description"));
			// Accessories are looked up by product name, so the two ZX-S variants share a list of
			// three, ZX-SH has two and ZX-N has none.
			df.GetAccessories_list("Wyłącznik nadprądowy ZX-S");
			Assert.Equal(new[] { "ZX-9001", "ZX-9002", "ZX-9003" }, Col(df.accessories_listSet, "RefNb"));
			df.GetAccessories_list("Wyłącznik nadprądowy ZX-SH");
			Assert.Equal(new[] { "ZX-9001", "ZX-9002" }, Col(df.accessories_listSet, "RefNb"));
			df.GetAccessories_list("Listwa zaciskowa ZX-N");
			Assert.Empty(Col(df.accessories_listSet, "RefNb"));
		});
	}
}
