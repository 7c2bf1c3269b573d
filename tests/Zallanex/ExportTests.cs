/*
 * Checks the three text exports and the Excel writer against one switchboard filled by Fill.
 * Export gives the save dialog a unique temp path through app.Then, runs the menu handler and
 * returns the written lines, deleting the file even when reading fails. The Xl classes record what
 * Exceller writes: cell values go into XlSheet.Cells keyed by address, while formats, alignments,
 * colours, autofits and deletions go into XlSheet.Log as text. Excel puts an XlApp into Exceller's
 * private oApp field, runs Zestawienie with layout 0, 1 or 2, and returns the sheet that Cells
 * compares address by address.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Zallanex.Tests
{
	public class ExportTests
	{
		/// <summary>
		/// Switchboard 1, count 2: ZX-1101 twice with designations Q1 and Q2, then without a
		/// designation the contactor ZX-3101 and the housing ZX-2101 (Housing = 1), each put in by
		/// 'Wstaw' as a person does. The project name and object are typed on the Projekt page.
		/// </summary>
		internal static void Fill(App app)
		{
			app.Get<TextBox>("kryptonTextBox2").Text = "1";
			app.Get<CheckBox>("kryptonCheckBox1").Checked = true;
			app.Click("ToolStripButton1Click");
			app.Click("ToolStripButton1Click");
			app.Get<ComboBox>("catCombo").SelectedIndex = 2;
			app.Click("ToolStripButton1Click");
			app.Get<ComboBox>("catCombo").SelectedIndex = 1;
			app.Click("ToolStripButton1Click");
			app.Click("ButtonSpecAny3Click");
			app.Get<TextBox>("kryptonTextBox3").Text = "Hala";
			app.Get<TextBox>("kryptonTextBox7").Text = "Łódź";
			app.Get<DateTimePicker>("dateTimePicker1").Value = new DateTime(2024, 3, 5);
		}

		static string[] Export(App app, string handler)
		{
			// A new Guid per call keeps each export in its own file.
			string path = Path.Combine(Path.GetTempPath(), "zallanex_" + Guid.NewGuid() + ".txt");
			try
			{
				app.Then(path).Click(handler);
				return File.ReadAllLines(path);
			}
			finally { File.Delete(path); }
		}

		const string S = "Wyłącznik nadprądowy ZX-S 1P B10", E = "Obudowa modułowa ZX-E 1x12 IP40", K = "Stycznik modułowy ZX-K 20A 2NO 230V AC";

		[Fact]
		public void TxtExports_ListSortedByDesignation_CostFoldsHousing_OrderMergesWithoutDesignation() => App.Run(app =>
		{
			Fill(app);
			// Base materials add up to 37 + 37 + 158 + 128 = 360 over 8 pieces. The extras are 10%
			// of 360 = 36 and labour is 15% = 54, for a total of 450.
			string[] sums = { "Materiały podstawowe\t8\t\t360", "Materiały dodatkowe\t10%\t\t36", "Robocizna\t15%\t\t54", "Razem\t\t\t450" };

			string[] list = Export(app, "ContextMenuItem13Click");
			// The first five lines hold the project header. The date is written with DateTime's
			// default ToString.
			Assert.Equal(new[] { "\tProjekt\tHala", "\tObiekt\tŁódź", "\tNumer\t", "\tWersja\t", "\tData\t" + new DateTime(2024, 3, 5) },
				list.Take(5));
			// Each product has count 1 on a switchboard counted 2 times, so every line shows
			// quantity 2. For example, 2 × 18,5 = 37.
			Assert.Equal(new[] { "\t\tRozdzielnica  1 - 2 szt.", "Oznaczenie\tNr referencyjny\tOpis\tIlość\tCena\tSuma",
				"Q1\tZX-1101\t" + S + "\t2\t18,5\t37", "Q2\tZX-1101\t" + S + "\t2\t18,5\t37",
				"\tZX-2101\t" + E + "\t2\t79\t158", "\tZX-3101\t" + K + "\t2\t64\t128", "" }.Concat(sums.Select(l => "\t\t" + l)),
				list.Skip(7).Take(11));

			string[] cost = Export(app, "ContextMenuItem14Click");
			// The cost layout moves the housing out of the parts list into its own "Obudowa" line,
			// with no reference, after the other items.
			Assert.Equal(new[] { "Q1\tZX-1101\t" + S + "\t2\t18,5\t37", "Q2\tZX-1101\t" + S + "\t2\t18,5\t37",
				"\tZX-3101\t" + K + "\t2\t64\t128", "\t\tObudowa\t2\t79\t158" }, cost.Skip(9).Take(4));

			string[] order = Export(app, "ContextMenuItem15Click");
			Assert.Equal("Projekt\tHala", order[0]);
			// The order layout has no designation column. It merges the two ZX-1101 lines into 4 ×
			// 18,5 = 74 and keeps one line per reference.
			Assert.Equal(new[] { "\tRozdzielnica  1 - 2 szt.", "Nr referencyjny\tOpis\tIlość\tCena\tSuma",
				"ZX-1101\t" + S + "\t4\t18,5\t74", "ZX-2101\t" + E + "\t2\t79\t158", "ZX-3101\t" + K + "\t2\t64\t128", "" }
				.Concat(sums.Select(l => "\t" + l)), order.Skip(7).Take(10));
			// Switchboards 2 and 3 are empty and get no block.
			Assert.DoesNotContain(order, l => l.Contains("Rozdzielnica  2"));
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void ExcelExport_WithoutExcel_ShowsOwnFailureMessage() => App.Run(app =>
		{
			Fill(app);
			// Where Excel cannot be started, the Excel export ends with only the program's own
			// failure message.
			app.Get<ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem>("kryptonContextMenuItem4").PerformClick();
			Application.DoEvents();
			Assert.Equal(new[] { "Export do Excela niepowiódł sie" }, app.Shown);
		});

		// A stand-in for Excel's late-bound objects: one object is application, workbook
		// collection, workbook and sheet collection; sheet 1 keeps what is written to it.
		public class XlRange
		{
			/// <summary>
			/// The range keeps its sheet and address, so every setter records under that address.
			/// </summary>
			readonly XlSheet sheet; readonly string at;
			public XlRange(XlSheet sheet, string at) { this.sheet = sheet; this.at = at; }
			public object Value { set { sheet.Cells[at] = value; } }
			public object NumberFormat { set { sheet.Log.Add(at + " format " + value); } }
			public object HorizontalAlignment { set { sheet.Log.Add(at + " align " + value); } }
			/// <summary>
			/// Font returns the same range, so Font.Color is logged under the range's address.
			/// </summary>
			public XlRange Font => this;
			public object Color { set { sheet.Log.Add(at + " color " + value); } }
			public void AutoFit() { sheet.Log.Add(at + " autofit"); }
			public void Delete() { sheet.Log.Add(at + " delete"); }
		}
		public class XlColumns
		{
			/// <summary>
			/// IndexerName renames the compiled indexer property to Columns, and to Range on
			/// XlSheet, so a member lookup by those names finds it. Column ranges are logged with
			/// the prefix "columns".
			/// </summary>
			[IndexerName("Columns")] public XlRange this[object a, object b = null] => new XlRange((XlSheet)this, "columns " + a);
		}
		public class XlSheet : XlColumns
		{
			public readonly Dictionary<string, object> Cells = new Dictionary<string, object>();
			public readonly List<string> Log = new List<string>();
			/// <summary>
			/// This hides the inherited indexer with the same parameters and treats its first
			/// argument as a cell or range address string.
			/// </summary>
			[IndexerName("Range")] public new XlRange this[object a, object b = null] => new XlRange(this, (string)a);
		}
		public class XlApp
		{
			public readonly XlSheet Sheet = new XlSheet();
			public bool Shown;
			public XlApp Workbooks => this;
			public XlApp Add() => this;
			public XlApp Worksheets => this;
			/// <summary>
			/// Only sheet index 1 returns the recording sheet; any other integer gives null.
			/// </summary>
			public XlSheet this[object i] => (int)i == 1 ? Sheet : null;
			/// <summary>
			/// Records whether the writer made the workbook visible, which Excel asserts
			/// afterwards.
			/// </summary>
			public bool Visible { set { Shown = value; } }
		}

		static XlSheet Excel(App app, int layout)
		{
			var excel = new XlApp();
			var x = new Exceller(app.Get<DataFactory>("DF"), true);
			// oApp is replaced before Zestawienie runs, so every write lands on this XlApp's
			// sheet.
			typeof(Exceller).GetField("oApp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(x, excel);
			x.Zestawienie(app.Get<Project>("projekt"), layout);
			Assert.True(excel.Shown);
			// After writing, the current culture is pl-PL.
			Assert.Equal("pl-PL", Thread.CurrentThread.CurrentCulture.Name);
			return excel.Sheet;
		}

		static void Cells(XlSheet sheet, params object[] addressValue)
		{
			// Arguments come in address/value pairs. An address that was never written counts as
			// null, so a pair with null asserts the cell stayed empty. The failure message shows
			// the value found.
			for (int i = 0; i < addressValue.Length; i += 2)
				Assert.True(Equals(addressValue[i + 1], sheet.Cells.TryGetValue((string)addressValue[i], out object v) ? v : null),
					addressValue[i] + ": " + v);
		}

		[Fact]
		public void Exceller_WritesTheThreeLayoutsIntoTheSheet() => App.Run(app =>
		{
			Fill(app);
			app.Call("GetTextBoxes");
			SwitchBoard swb = app.Get<Project>("projekt").SwitchBoards[0];
			// A labour percentage of 12,5 is written as "12.5%" in D19, next to the 10% extras in
			// D18.
			swb.swbrd_work_procent = 12.5;

			XlSheet list = Excel(app, 0);
			// Each item row multiplies quantity by price in F. The sum row covers rows 12 to 16,
			// one row past the last item.
			Cells(list, "B3", "Projekt", "C3", "Hala", "C4", "Łódź", "C7", new DateTime(2024, 3, 5).ToString(CultureInfo.GetCultureInfo("pl-PL")),
				"C10", "Rozdzielnica  1 - 2 szt.", "A11", "Oznaczenie", "F11", "Suma",
				"A12", "Q1", "B12", "ZX-1101", "C12", S, "D12", 2, "E12", 18.5, "F12", "=D12*E12",
				"A13", "Q2", "B14", "ZX-2101", "B15", "ZX-3101", "F15", "=D15*E15", "B16", null,
				"C17", "Materiały podstawowe", "D17", "=Sum(D12:D16)", "F17", "=Sum(F12:F16)",
				"D18", "10%", "F18", "=D18*F17", "D19", "12.5%", "F19", "=D19*F17", "C20", "Razem", "F20", "=Sum(F17:F19)");
			Assert.Equal(new[] { "C7 align -4131", "columns A:D format @", "columns D:D format 0", "columns E:F format ### ### ### ##0.00", "C7 format yyyy-mm-dd",
				"C10 color 255", "D18 format 0%", "D19 format 0%", "C17:F20 color 8388608", "C17:F20 align -4152", "columns A:F autofit" },
				list.Log);

			// The cost layout also puts the housing into a separate "Obudowa" row, here row 15,
			// with 2 × 79.
			XlSheet cost = Excel(app, 1);
			Cells(cost, "A12", "Q1", "A13", "Q2", "B14", "ZX-3101", "C15", "Obudowa", "D15", 2, "E15", 79.0, "F15", "=D15*E15", "B16", null);

			// With additional money set, the extras row holds the fixed amount 100,0 in F17
			// instead of a percentage, and D17 stays empty.
			swb.swbrd_additional = true;
			swb.swbrd_additional_money = 50;
			XlSheet order = Excel(app, 2);
			Cells(order, "B12", "ZX-1101", "D12", 4, "F12", "=D12*E12", "B13", "ZX-2101", "B14", "ZX-3101", "B15", null,
				"D16", "=Sum(D12:D15)", "C17", "Materiały dodatkowe", "D17", null, "F17", 100.0, "F18", "=D18*F16", "F19", "=Sum(F16:F18)");
			// Deleting column A is the order layout's last step and removes the designations. The
			// other two layouts delete nothing.
			Assert.Equal("columns A delete", order.Log.Last());
			Assert.DoesNotContain(list.Log.Concat(cost.Log), l => l.EndsWith("delete"));
			Assert.Empty(app.Shown);
		});
	}
}
