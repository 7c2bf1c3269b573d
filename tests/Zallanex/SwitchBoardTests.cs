/*
 * Covers switchboard list editing on the form, SwitchBoard merging, removal and cost arithmetic,
 * Product comparators, and the mapping from list view rows to products. Form tests use helpers
 * imported from BomTests, such as Wstaw, Spec, Menu, Select, Rows and Fill. Unit tests build
 * SwitchBoard and Product objects directly, and Kit makes a product priced at the sum of its
 * parts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using static Zallanex.Tests.BomTests;

namespace Zallanex.Tests
{
	/// <summary>The rules under the switchboards and the bill: SwitchBoard, Product's comparators, MainForm's list handling.</summary>
	public class SwitchBoardTests
	{
		[Fact]
		public void Switchboards_RemovingOneShowsItsNeighbour_EdgesAndCancelsChangeNothing() => App.Run(app =>
		{
			var list = app.Get<KryptonListBox>("kryptonListBox2");
			var boards = app.Get<Project>("projekt").SwitchBoards;
			// Reads the names on the list so the states before and after the no-op actions can be
			// compared.
			string[] Names() => list.Items.Cast<object>().Select(o => o.ToString()).ToArray();
			app.Click("MainButton2Click");
			list.SelectedIndex = 1;
			// The second board gets a product, which is what the list shows once the first board
			// is removed.
			Wstaw(app, Wylacznik);

			// Cancel, an empty name, the first one up and the last one down change nothing.
			string[] start = Names();
			app.Then(DialogResult.Cancel);
			Spec(app, "buttonSpecHeaderGroup1");
			// An empty name in the input is treated like a cancel.
			app.Then(BomTests.Fill(null, ("inputTextBox1", "")));
			Spec(app, "buttonSpecHeaderGroup1");
			app.Then(BomTests.Fill(null, ("inputTextBox1", "")));
			Menu(app, "kryptonContextMenuItem8");
			list.SelectedIndex = 0;
			// Moving the first board up and the last board down must do nothing.
			Spec(app, "buttonSpecAny2");
			list.SelectedIndex = 2;
			Spec(app, "buttonSpecAny1");
			app.Then(DialogResult.Cancel);
			Spec(app, "buttonSpecHeaderGroup2");
			Assert.Equal(start, Names());
			Assert.Equal(3, boards.Count);

			// The count stays within 1..100.
			Spec(app, "buttonSpecAny4");
			app.Then(BomTests.Fill(null, ("inputNumericUpDown1", 100)));
			Menu(app, "kryptonContextMenuItem12");
			Spec(app, "buttonSpecAny3");
			// Only the selected third board changes. A step beyond either end of 1..100 leaves the
			// count at the bound, with 100 typed in between.
			Assert.Equal(new[] { 1, 1, 100 }, boards.Select(b => b.swbrd_count));

			// Removing the first shows the next one; removing the last one left makes a new board.
			list.SelectedIndex = 0;
			app.Then(DialogResult.OK);
			Spec(app, "buttonSpecHeaderGroup2");
			Assert.Equal(0, list.SelectedIndex);
			Assert.Equal(new[] { "ZX-1101" }, Rows(app));
			// The header text is compared exactly, including the double space.
			Assert.Equal("Rozdzielnica  2 <1>", app.Get<KryptonHeaderGroup>("kryptonHeaderGroup6").ValuesPrimary.Description);
			// Two more removals empty the list. The last removal is replaced by a fresh board with
			// the default work percent of 15.
			app.Then(DialogResult.OK).Then(DialogResult.OK);
			Spec(app, "buttonSpecHeaderGroup2");
			Spec(app, "buttonSpecHeaderGroup2");
			Assert.Equal(new[] { "Rozdzielnica  1 <1>" }, Names());
			Assert.Empty(Rows(app));
			Assert.Equal(15, boards[0].swbrd_work_procent);
		});

		/// <summary>
		/// The first part's reference becomes the kit's RefNB, the price is the sum, and each part
		/// gets count 1 and the kit's designation. For example, Kit("S1", ("K1",4), ("K2",6)) gives
		/// RefNB K1, price 10 and parts K1, K2.
		/// </summary>
		static Product Kit(string designation, params (string, double)[] parts)
		{
			var kit = new Product(parts[0].Item1, designation, "zestaw", parts.Sum(x => x.Item2), Product.type.baza);
			foreach (var (refnb, price) in parts)
				kit.Products.Add(new Product(refnb, designation, refnb, price, Product.type.baza) { Count = 1 });
			return kit;
		}

		[Fact]
		public void SwitchBoard_AddMergesOnAllFiveFields_KitsMergeWithTheirParts_RemoveRenumbers()
		{
			var sb = new SwitchBoard("R", 1);
			sb.AddProduct("A", "Q1", "a", 10, 1, Product.type.baza);
			sb.AddProduct("A", "Q1", "a", 10, 2, Product.type.baza);
			sb.AddProduct("A", "Q2", "a", 10, 1, Product.type.baza);
			sb.AddProduct(new Product("A", "Q1", "a", 10, Product.type.custom) { Count = 4 });
			// The first two adds differ only in count and merge to 3. Q2 differs in designation
			// and custom differs in type, so each gets its own row. pindex numbers rows from 1.
			Assert.Equal(new[] { 3, 1, 4 }, sb.Products.Select(p => p.Count));
			Assert.Equal(new[] { 1, 2, 3 }, sb.Products.Select(p => p.pindex));

			Product kit = Kit("S1", ("K1", 4), ("K2", 6));
			// The second kit matches in designation and parts, so it merges and adds 4 to the kit
			// and to each part. The third kit has other parts and becomes its own row.
			sb.AddProducts(kit, 1);
			sb.AddProducts(Kit("S1", ("K1", 4), ("K2", 6)), 4);
			sb.AddProducts(Kit("S1", ("K1", 4), ("K2", 3), ("K3", 3)), 1);
			Assert.Same(kit, sb.Products[3]);
			Assert.Equal(new[] { 5, 5, 5 }, new[] { kit.Count }.Concat(kit.Products.Select(p => p.Count)));
			Assert.Equal(new[] { 4, 5 }, sb.Products.Skip(3).Select(p => p.pindex));
			// JoinProds gives the comma list of part references that RemoveProducts takes.
			Assert.Equal("K1,K2", kit.JoinProds());


			// Removing takes away one unit: A/Q1 drops from 3 to 2, and the S1 kit with K1,K2
			// drops from 5 to 4, along with its parts.
			sb.RemoveProduct("A", "Q1");
			sb.RemoveProducts("K1,K2", "S1");
			Assert.Equal(new[] { 2, 4, 4 }, new[] { sb.Products[0].Count, kit.Count, kit.Products[1].Count });
			sb.RemoveProduct("A", "Q2");
			// Removing the single A/Q2 row and the one-count K1,K2,K3 kit deletes them, and the
			// remaining rows are renumbered 1..3.
			sb.RemoveProducts("K1,K2,K3", "S1");
			Assert.Equal(new[] { "A", "A", "K1" }, sb.Products.Select(p => p.RefNB));
			Assert.Equal(new[] { 1, 2, 3 }, sb.Products.Select(p => p.pindex));
		}

		[Fact]
		public void SwitchBoard_Recalc_CountsTopLevelOnly_UnpricedCountedAtBothLevels()
		{
			var sb = new SwitchBoard("R", 1) { swbrd_additional_procent = 10, swbrd_work_procent = 20 };
			sb.AddProduct("A", "", "a", 10.1, 3, Product.type.baza);
			sb.AddProducts(Kit("", ("K1", 0), ("K2", 5)), 2);
			sb.AddProducts(Kit("", ("K3", 0), ("K4", 0)), 1);
			sb.Products[2].Price = 0;
			sb.Recalc();
			// Materials come to 10.1×3 + 5×2 + 0 = 40.3, additional is 10% = 4.03, work is 20% =
			// 8.06, and the total is 52.39. The unpriced count of 4 is K1, plus the zero-priced
			// kit and its parts K3 and K4.
			Assert.Equal(new[] { 40.3, 4.03, 8.06, 52.39 }, new[] { sb.swbrd_materials_cost, sb.swbrd_additional_cost, sb.swbrd_work_cost, System.Math.Round(sb.swbrd_cost, 2) });
			Assert.Equal(4, sb.GetNullPriceCount());

			// With both flags on, the fixed amounts replace the percentages: 40.3 + 12.3 + 50 =
			// 102.6.
			sb.swbrd_additional = sb.swbrd_work = true;
			sb.swbrd_additional_money = 12.3;
			sb.swbrd_work_money = 50;
			sb.Recalc();
			Assert.Equal(new[] { 12.3, 50, 102.6 }, new[] { sb.swbrd_additional_cost, sb.swbrd_work_cost, System.Math.Round(sb.swbrd_cost, 2) });
		}

		[Fact]
		public void Comparators_RefNbTiesByParts_EmptyDesignationLast_ColourByTypeUnpricedFirst()
		{
			List<string> Sorted(IComparer<Product> c, params Product[] ps) { var l = ps.ToList(); l.Sort(c); return l.Select(p => p.RefNB + p.Designation).ToList(); }
			// Both kits have RefNB A, so the tie is broken by parts: A,X comes before A,Y, which
			// puts S1 ahead of S2.
			Assert.Equal(new[] { "AS1", "AS2", "B" }, Sorted(new RefNBComparator(), new Product("B", "", "", 1, 0), Kit("S2", ("A", 1), ("Y", 1)), Kit("S1", ("A", 1), ("X", 1))));
			// The product with an empty designation sorts last.
			Assert.Equal(new[] { "AQ1", "BQ2", "C" }, Sorted(new DesignationComparator(), new Product("C", "", "", 1, 0), new Product("B", "Q2", "", 1, 0), new Product("A", "Q1", "", 1, 0)));
			Product P(string r, double price, Product.type t) => new Product(r, "", "", price, t) { Count = 1 };
			// The unpriced Z comes first whatever its type. The priced ones follow in the order
			// baza, custom, slownik.
			Assert.Equal(new[] { "Z", "B", "C", "S" }, Sorted(new ColorComparator(), P("S", 5, Product.type.slownik), P("C", 5, Product.type.custom), P("Z", 0, Product.type.slownik), P("B", 5, Product.type.baza)));
		}

		[Fact]
		public void RealIndexes_SkipOpenKitParts_APartStandsForItsKit_AndIsUnselected() => App.Run(app =>
		{
			app.Click("MainButton2Click");
			Wstaw(app, Przycisk);
			Select(app, 0);
			app.Then(BomTests.Fill("editButton1", ("editTextBox2", "S1")));
			Menu(app, "kryptonContextMenuItem19");
			Wstaw(app, Lampka);
			Wstaw(app, Przycisk);
			Spec(app, "buttonSpecHeaderGroup8");
			Assert.Equal(7, Rows(app).Length);

			// Rows include open kits' parts, so rows 0, 2, 3, 4 and 6 map to products 0, 0, 1, 2
			// and 2.
			Assert.Equal(new[] { 0, 0, 1, 2, 2 }, new[] { 0, 2, 3, 4, 6 }.Select(i => (int)app.Call("GetRealIndex", i)));
			Select(app, 1, 3, 4);
			// Part row 1 is dropped from the result and from the selection. Rows 3 and 4 remain
			// and give products 1 and 2.
			Assert.Equal(new[] { 1, 2 }, (List<int>)app.Call("GetRealIndexes"));
			Assert.Equal(new[] { 3, 4 }, app.Get<ListView>("listView1").SelectedIndices.Cast<int>());

			// Edit from a part's row edits its kit: designation and count go to the parts too.
			Select(app, 6);
			app.Then(BomTests.Fill("editButton1", ("editTextBox2", "S2"), ("editNumericUpDown2", 3)));
			Menu(app, "kryptonContextMenuItem19");
			Product kit = Board(app).Products[2];
			Assert.Equal(new object[] { "S2", 3, "S2", 3, Product.type.baza }, new object[] { kit.Designation, kit.Count, kit.Products[1].Designation, kit.Products[1].Count, kit.Custom });
			Assert.Equal(new[] { "ZX-3301", "ZX-3201", "ZX-3301" }, Rows(app));
		});
	}
}
