/*
 * Runs the program in its CAD mode ('Nakładkowy') with acad processes started from the test
 * directory, working on a drawing.txt written afresh for each test. WithCad starts the processes,
 * writes the drawing, switches the mode and runs the body, then kills the processes and clears
 * CAD_USER_KEY whatever the outcome. Block builds the drawing's text format; Blocks and Layers
 * read the file back after the program has acted on it, and List reads the selected switchboard.
 * Tests check the drawing, the switchboard and the messages in app.Shown together, so a command's
 * effect on both sides is compared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace Zallanex.Tests
{
	/// <summary>
	/// CAD mode ('Nakładkowy'): the test's own acad process is up (CadList.getCad counts it) and
	/// the CAD stand-in works on a fresh drawing.txt beside the exe.
	/// </summary>
	public class CadTests
	{
		static string Drawing => Path.Combine(App.Dir, "drawing.txt");

		static void WithCad(string drawing, Action<App> body, int processes = 1)
		{
			// One process per requested count; a count of 0 or 2 drives the program's check for
			// exactly one CAD process.
			var acad = Enumerable.Range(0, processes).Select(i => Process.Start(Path.Combine(App.Dir, "acad"))).ToList();
			try
			{
				App.Run(app =>
				{
					File.WriteAllText(Drawing, drawing);
					// The drawing is written before the mode is switched, so the file is in place
					// before the program works on it.
					app.Get<KryptonComboBox>("kryptonComboBox9").SelectedIndex = 1;	// Opcje: Tryb pracy
					body(app);
				});
			}
			finally
			{
				// Killed and waited for, so no acad process outlives its test and disturbs the
				// next process count.
				foreach (Process p in acad) { p.Kill(); p.WaitForExit(); }
				// Cleared here because UserEscapes sets it, and a leftover value would change
				// every later test.
				Environment.SetEnvironmentVariable("CAD_USER_KEY", null);
			}
		}

		/// <summary>
		/// Builds one block in the drawing's text format: indented fields, three attributes, closed
		/// by "end"; the "pick N" lines the tests append name a block by this id.
		/// </summary>
		static string Block(int id, string refnb, string des, string layer = "5", string point = "0,0,0", int rotation = 0) =>
			"block " + id + "\n  name b" + id + "\n  layer " + layer + "\n  point " + point + "\n  rotation " + rotation +
			"\n  attr OZNACZENIE = " + des + "\n  attr OPIS = opis " + id + "\n  attr REFERENCJA = " + refnb + "\nend\n";

		/// <summary>The drawing's blocks in draw order: "reference|designation|layer|point|rotation".</summary>
		static string[] Blocks()
		{
			var list = new List<string>();
			Dictionary<string, string> b = null;
			// Lines are trimmed, so the two-space indent inside blocks is ignored.
			foreach (string line in File.ReadAllLines(Drawing).Select(l => l.Trim()))
			{
				// The "block N" header only starts a new map; its id is not kept.
				if (line.StartsWith("block ")) b = new Dictionary<string, string>();
				else if (line == "end") { list.Add(string.Join("|", b["REFERENCJA"], b["OZNACZENIE"], b["layer"], b["point"], b["rotation"])); b = null; }
				else if (b != null && line.StartsWith("attr ")) { int eq = line.IndexOf('='); b[line.Substring(5, eq - 5).Trim()] = line.Substring(eq + 1).Trim(); }
				else if (b != null) { string[] kv = line.Split(new[] { ' ' }, 2); b[kv[0]] = kv.Length > 1 ? kv[1] : ""; }
			}
			return list.ToArray();
		}

		/// <summary>Top-level layer lines of the drawing, e.g. "layer solid off".</summary>
		static string[] Layers() => File.ReadAllLines(Drawing).Where(l => l.StartsWith("layer ")).ToArray();

		/// <summary>The selected switchboard's entries: "reference/designation×count".</summary>
		static string List(App app) => string.Join(" ", ((Project)App.Field(app.Form, "projekt"))
			.SwitchBoards[app.Get<KryptonListBox>("kryptonListBox2").SelectedIndex].Products.Select(p => p.RefNB + "/" + p.Designation + "×" + p.Count));

		[Fact]
		public void Wstaw_InsertsTheBlockNTimesTurnedAndWithOwnDesignation_EachAddedToList() => WithCad("", app =>
		{
			app.Click("ToolStripButton3Click");										// count 2
			app.Get<ToolStripComboBox>("toolStripComboBox2").SelectedIndex = 1;		// 90°
			app.Get<KryptonCheckBox>("kryptonCheckBox1").Checked = true;			// own designation Q + counter
			app.Get<KryptonTextBox>("kryptonTextBox2").Text = "1";
			app.Click("ToolStripButton1Click");

			// Each copy is placed 20 units further along x, with designations Q1 and Q2 counted
			// from the box's 1.
			Assert.Equal(new[] { "ZX-1101|Q1|5|0,0,0|90", "ZX-1101|Q2|5|20,0,0|90" }, Blocks());
			Assert.Equal("ZX-1101/Q1×1 ZX-1101/Q2×1", List(app));
			// The counter moves on to 3 for the next insert, while count and rotation return to 1
			// and 0.
			Assert.Equal("3", app.Get<KryptonTextBox>("kryptonTextBox2").Text);
			Assert.Equal("1", app.Get<ToolStripTextBox>("toolStripTextBox1").Text);
			Assert.Equal("0", app.Get<ToolStripComboBox>("toolStripComboBox2").Text);
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void Wskaz_SelectsThePickedBlocksProductAndParameters_ZmienReplacesItInDrawingAndList() => WithCad(
			Block(1, "ZX-1101", "Q1") + Block(2, "ZX-3103@ZX-9006", "K2", "5", "40,10,0", 180) + "pick 2\n", app =>
		{
			app.Click("KryptonButton2Click");										// Pobierz: the list as drawn
			Assert.Equal("ZX-1101/Q1×1 ZX-3103/K2×1", List(app));
			app.Click("ToolStripButton7Click");

			var products = app.Get<KryptonListBox>("kryptonListBox1");
			// Category index 2 and the product name come from the picked block's reference.
			Assert.Equal(new object[] { 2, "Stycznik modułowy ZX-K" }, new object[] { app.Get<KryptonComboBox>("catCombo").SelectedIndex, products.ListBox.GetItemText(products.SelectedItem) });
			Assert.Equal(new[] { "25 A", "4NO", "230 V AC" }, new[] { "param1Combo", "param2Combo", "param3Combo" }.Select(c => app.Get<KryptonComboBox>(c).Text));
			var grid = app.Get<KryptonDataGridView>("kryptonDataGridView1");
			// The part after '@' shows up as an accessory row in the grid.
			Assert.Equal(new object[] { "ZX-3103", "ZX-9006" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
			// While a block is picked, the insert button becomes 'Zmień'.
			Assert.Equal("Zmień", app.Get<ToolStripButton>("toolStripButton1").Text);

			app.Get<KryptonComboBox>("param1Combo").SelectedItem = "40 A";
			app.Click("ToolStripButton1Click");

			// Changing the first parameter to 40 A swaps the reference to ZX-3105 and keeps the
			// accessory, designation, layer, point and rotation.
			Assert.Equal(new[] { "ZX-1101|Q1|5|0,0,0|0", "ZX-3105@ZX-9006|K2|5|40,10,0|180" }, Blocks());
			Assert.Equal("ZX-1101/Q1×1 ZX-3105/K2×1", List(app));	// the old entry out, the new one in with the drawing's designation
			Assert.Equal("Wstaw", app.Get<ToolStripButton>("toolStripButton1").Text);
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void PobierzDodaj_AllOrPickedBlocksRebuildOrAddToTheSwitchboard_UnknownBlocksCountedAndReported() => WithCad(
			Block(1, "ZX-1101", "Q1") + Block(2, "ZX-1101", "Q1") + Block(3, "AB-123", "X1") + Block(4, "ZX-3301,ZX-3312", "S1") + "pick 4\n", app =>
		{
			app.Click("KryptonButton2Click");										// Pobierz
			// The two ZX-1101/Q1 blocks merge into one entry of count 2; a comma-separated
			// reference becomes one kit entry listed under its first reference.
			Assert.Equal("ZX-1101/Q1×2 AB-123/X1×1 ZX-3301/S1×1", List(app));
			Assert.Equal(new[] { "Dodano 1 nieznanych bloków do rozdzielnicy" }, app.Shown);
			var unknown = ((Project)App.Field(app.Form, "projekt")).SwitchBoards[0].Products[1];
			// An unknown block enters as a custom product with price 0 and the block's OPIS text.
			Assert.Equal(new object[] { "opis 3", 0.0, Product.type.custom }, new object[] { unknown.Description, unknown.Price, unknown.Custom });
			Assert.Equal(new[] { "ZX-3301", "ZX-3312" }, ((Project)App.Field(app.Form, "projekt")).SwitchBoards[0].Products[2].Products.Select(p => p.RefNB));
			app.Click("KryptonButton2Click");										// again: rebuilt, not added
			Assert.Equal("ZX-1101/Q1×2 AB-123/X1×1 ZX-3301/S1×1", List(app));
			app.Click("KryptonButton11Click");										// Dodaj
			// Dodaj adds the drawing again to what is there, so every count doubles.
			Assert.Equal("ZX-1101/Q1×4 AB-123/X1×2 ZX-3301/S1×2", List(app));
			app.Click("KryptonButton6Click");										// Pobierz wskazane
			// Only block 4, named by "pick 4", is read.
			Assert.Equal("ZX-3301/S1×1", List(app));
			app.Click("KryptonButton9Click");										// Dodaj wskazane
			Assert.Equal("ZX-3301/S1×2", List(app));
			// None of these commands writes to the drawing.
			Assert.Equal(4, Blocks().Length);
		});

		[Fact]
		public void Sortuj_OrdersTheDrawingByLayer_LowestAtTheBottom() => WithCad(
			Block(1, "ZX-3201", "H1", "7") + Block(2, "ZX-1101", "Q1", "5") + Block(3, "ZX-2201", "X1", "3") + Block(4, "AB-1", "A1", "0") +
			"layer 3 on\nlayer 5 on\nlayer 7 on\nvar clayer 7\n", app =>
		{
			app.Click("ToolStripButton6Click");
			// Blocks are reordered by layer number, 0 first and 7 last.
			Assert.Equal(new[] { "AB-1", "ZX-2201", "ZX-1101", "ZX-3201" }, Blocks().Select(b => b.Split('|')[0]));
			// Layer 0 is added and every layer is listed as on.
			Assert.Equal(new[] { "layer 0 on", "layer 3 on", "layer 5 on", "layer 7 on" }, Layers());	// all thawed again
			// The current layer is set to 0.
			Assert.Contains("var clayer 0", File.ReadAllLines(Drawing));
		});

		[Fact]
		public void WylaczWlacz_TurnTheSolidLayersOffAndOnAgain() => WithCad(
			Block(1, "ZX-1101", "Q1") + "layer 5 on\nlayer solid on\nlayer kratka_solid_2 on\n", app =>
		{
			app.Click("ToolStripButton9Click");
			// Both layers with "solid" in their name are switched off and layer 5 stays on; layer
			// 0 is added as on.
			Assert.Equal(new[] { "layer 0 on", "layer 5 on", "layer solid off", "layer kratka_solid_2 off" }, Layers());
			app.Click("ToolStripButton8Click");
			Assert.Equal(new[] { "layer 0 on", "layer 5 on", "layer solid on", "layer kratka_solid_2 on" }, Layers());
		});

		[Fact]
		public void Wskaz_NoBlockUnknownBlockOrAccessory_Reported_AnulujRestoresTheDesignation() => WithCad("", app =>
		{
			var button = app.Get<ToolStripButton>("toolStripButton1");
			app.Click("ToolStripButton7Click");
			// With no pick line in the drawing nothing is selected, and the form stays enabled in
			// 'Wstaw' state.
			Assert.Equal(new[] { "Nie wskazano bloku" }, app.Shown);
			Assert.Equal("Wstaw", button.Text);
			Assert.True(app.Form.Enabled);

			// Block 1 has an unknown reference; block 2 has a known product with an unknown
			// accessory and the designation "1,16QF".
			File.WriteAllText(Drawing, Block(1, "AB-1", "X1") + Block(2, "ZX-1103@ZX-9999", "1,16QF") + "pick 1\n");
			app.Shown.Clear();
			app.Click("ToolStripButton7Click");
			Assert.Equal(new[] { "Wskazany blok nie istnieje w bazie" }, app.Shown);
			// After a failed pick, pressing the same button acts as 'Anuluj' and returns it to
			// 'Wstaw'.
			app.Click("ToolStripButton7Click");										// Anuluj
			Assert.Equal("Wstaw", button.Text);

			// The new "pick 2" follows "pick 1" in the file, and block 2 is the one taken.
			File.AppendAllText(Drawing, "pick 2\n");
			app.Shown.Clear();
			app.Click("ToolStripButton7Click");
			Assert.Equal(new[] { "Wskazany blok zawiera nieznane akcesoria" }, app.Shown);
			// An unknown accessory is reported, but the product's parameters are still filled in.
			Assert.Equal(new[] { "C", "10 A" }, new[] { "param2Combo", "param3Combo" }.Select(c => app.Get<KryptonComboBox>(c).Text));
			string[] boxes = { "kryptonTextBox1", "kryptonTextBox18", "kryptonTextBox2" };
			// The designation is split into its number, the ",16" part and the letters "QF" at the
			// end.
			Assert.Equal(new[] { "1", ",16", "QF" }, boxes.Select(b => app.Get<KryptonTextBox>(b).Text));
			Assert.True(app.Get<KryptonCheckBox>("kryptonCheckBox4").Checked);		// letters at the end
			Assert.Equal("Zmień", button.Text);
			app.Click("ToolStripButton7Click");										// Anuluj
			// Anuluj puts back the default designation "Q" and empty boxes.
			Assert.Equal(new[] { "Q", "", "" }, boxes.Select(b => app.Get<KryptonTextBox>(b).Text));
			Assert.False(app.Get<KryptonCheckBox>("kryptonCheckBox4").Checked);
			Assert.Equal(2, Blocks().Length);
		});

		[Fact]
		public void Wskaz_PointReadTheSameUnderADotCulture_MissingSelectionFileReportedFormUsable() => WithCad(
			Block(1, "ZX-1101", "Q1", "5", "1.5,2,0") + "pick 1\n", app =>
		{
			// The point "1.5,2,0" must read the same under a dot culture as under the
			// decimal-comma culture the tests use.
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			try { app.Click("ToolStripButton7Click"); }
			finally { Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL"); }
			Assert.Equal(new[] { 1.5, 2 }, new[] { BlockBuffer.x, BlockBuffer.y });
			app.Click("ToolStripButton7Click");										// Anuluj

			string template = Path.Combine(App.Dir, "szablonsel.txt");
			// An old getsel.txt is removed so a previous pick cannot be read in place of the
			// missing one.
			File.Delete(Path.Combine(App.Dir, "getsel.txt"));
			File.Move(template, template + ".bak");								// the CAD program writes no selection file
			try { app.Click("ToolStripButton7Click"); }
			finally { File.Move(template + ".bak", template); }
			Assert.Contains("getsel.txt", Assert.Single(app.Shown));
			// After the failure the form is enabled again, the wait cursor is off and the button
			// is back to 'Wstaw'.
			Assert.Equal(new object[] { true, false, "Wstaw" }, new object[] { app.Form.Enabled, app.Form.UseWaitCursor, app.Get<ToolStripButton>("toolStripButton1").Text });
		});

		[Fact]
		public void Pobierz_KitReferenceMissingIsReportedAndLeftOut_ShortLineReportedFormUsable() => WithCad(
			Block(1, "ZX-3302,ZX-3312", "S1"), app =>
		{
			// Deletes the kit reference's MultiRef row from the library database in the test
			// directory, so the lookup of ZX-3302 fails.
			using (var cn = new System.Data.SqlServerCe.SqlCeConnection("Datasource=" + Path.Combine(App.Dir, "SCHN_LIBRARY.sdf")))
			{
				cn.Open();
				new System.Data.SqlServerCe.SqlCeCommand("DELETE FROM MultiRef WHERE RefNb = 'ZX-3302'", cn).ExecuteNonQuery();
			}
			app.Click("KryptonButton2Click");										// Pobierz
			Assert.Equal(new[] { "Brak wiersza/y danych", "ZX-3302" }, app.Shown);
			// The kit keeps only the part that was found.
			Assert.Equal("ZX-3312/S1×1", List(app));

			string template = Path.Combine(App.Dir, "szablon.txt"), text = File.ReadAllText(template);
			// Removing the REFERENCJA lines from the template shortens the lines read back, which
			// the program reports with one message.
			File.WriteAllLines(template, File.ReadAllLines(template).Where(l => !l.StartsWith("REFERENCJA")));
			app.Shown.Clear();
			try { app.Click("KryptonButton2Click"); }
			finally { File.WriteAllText(template, text); }
			Assert.Single(app.Shown);
			Assert.Equal(new object[] { true, false }, new object[] { app.Form.Enabled, app.Form.UseWaitCursor });
		});

		[Fact]
		public void UserEscapes_NothingInsertedPickedOrRead() => WithCad(Block(1, "ZX-1101", "Q1") + "pick 1\n", app =>
		{
			app.Click("KryptonButton2Click");
			// Set after the first Pobierz, so that read still succeeds and only the later commands
			// meet the Escape key.
			Environment.SetEnvironmentVariable("CAD_USER_KEY", "Escape");
			app.Click("ToolStripButton1Click");										// Wstaw
			app.Click("ToolStripButton7Click");										// <Wskaż
			Assert.Equal("Wstaw", app.Get<ToolStripButton>("toolStripButton1").Text);
			app.Get<KryptonListBox>("kryptonListBox2").SelectedIndex = 1;
			app.Click("KryptonButton6Click");										// Pobierz wskazane
			app.Click("KryptonButton9Click");										// Dodaj wskazane
			// Board 1 stays empty, since both pick-based reads came to nothing.
			Assert.Equal("", List(app));
			app.Get<KryptonListBox>("kryptonListBox2").SelectedIndex = 0;
			Assert.Equal("ZX-1101/Q1×1", List(app));
			// The drawing keeps its one block; Wstaw inserted nothing.
			Assert.Equal(new[] { "ZX-1101|Q1|5|0,0,0|0" }, Blocks());
			// The window is back to Normal and enabled after each escaped command.
			Assert.Equal(new object[] { FormWindowState.Normal, true }, new object[] { app.Form.WindowState, app.Form.Enabled });
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void CadList_NoneOrTwoCadProcessesReported_OthersEndingMeanwhileDoNotStopIt()
		{
			string[] handlers = { "ToolStripButton1Click", "ToolStripButton7Click", "ToolStripButton6Click", "ToolStripButton8Click", "ToolStripButton9Click",
			                      "KryptonButton2Click", "KryptonButton11Click", "KryptonButton6Click", "KryptonButton9Click" };
			WithCad("", app =>
			{
				foreach (string h in handlers) app.Click(h);
				// With no acad process every handler shows the same message and stops, leaving the
				// drawing empty.
				Assert.Equal(Enumerable.Repeat("Nie wykryto aktywnych aplikacji CAD \nProszę uruchomić AutoCad/AutoCad LT", handlers.Length), app.Shown);
				Assert.Equal("", File.ReadAllText(Drawing));
				Assert.Equal(FormWindowState.Normal, app.Form.WindowState);
			}, processes: 0);
			WithCad("", app =>
			{
				app.Click("ToolStripButton8Click");
				// Two processes give the 'more than one' message instead.
				Assert.Equal(new[] { "Wykryto więcej niż jedną aktywną aplikację CAD\nProszę pozamykać zbędne programy CAD" }, app.Shown);
			}, processes: 2);
			WithCad("layer solid off\n", app =>
			{
				bool stop = false;
				// Keeps starting and ending short processes while the clicks run, so the process
				// list changes during the CAD lookup; stop ends the loop and Join waits for it.
				var spawner = new Thread(() => { while (!stop) Process.Start(new ProcessStartInfo("/bin/true") { UseShellExecute = false }).WaitForExit(); });
				spawner.Start();
				try { for (int i = 0; i < 10; i++) app.Click("ToolStripButton8Click"); }
				finally { stop = true; spawner.Join(); }
				// No message was shown, and the solid layer was switched on again.
				Assert.Empty(app.Shown);
				Assert.Contains("layer solid on", Layers());
			});
		}
	}
}
