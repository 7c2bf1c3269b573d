/*
 * Opens MainForm's dialogs through App.Run and answers each one with a callback queued by
 * app.Then. The callback fills the dialog's controls by field name and presses a button. The tests
 * then check the results through DataFactory, the main form's labels and the settings table. Press
 * defers the click with BeginInvoke, so the dialog is already showing and the answers queued after
 * it can reach message boxes the click raises. PriceList writes a tab-separated price file to the
 * temp folder. Price reads a stored price back from Prod, MultiRef or the accessory table.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace Zallanex.Tests
{
	/// <summary>The dialogs Update, Insert, TranslationBox and Authors, opened from MainForm.</summary>
	public class DialogTests
	{
		/// <summary>
		/// Returns its argument unchanged; it only gives the lambda the Action&lt;Form&gt; type
		/// that app.Then takes.
		/// </summary>
		static Action<Form> Fill(Action<Form> a) => a;
		/// <summary>
		/// Reads a private field of the dialog by reflection. A field of another type throws
		/// InvalidCastException.
		/// </summary>
		static T F<T>(Form f, string name) => (T)App.Field(f, name);
		// Clicked after the answering tick, so the message boxes the click opens get answered too.
		static void Press(Form f, string button, Action then = null) =>
			f.BeginInvoke((Action)(() => { F<KryptonButton>(f, button).PerformClick(); then?.Invoke(); }));

		static string PriceList(string name, params string[] lines)
		{
			string path = Path.Combine(Path.GetTempPath(), name);
			// Lines are joined with CRLF and end with one, and a later call with the same name
			// overwrites the file.
			File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
			return path;
		}

		static double Price(App app, string table, string refNb)
		{
			DataFactory df = app.Get<DataFactory>("DF");
			// Each lookup reads the first returned row, so a reference that is not found throws.
			// Any table name other than Prod or MultiRef reads the accessory table.
			if (table == "Prod") { df.GetFind_list(refNb); return (double)df.find_listSet.Tables[0].Rows[0]["Price"]; }
			if (table == "MultiRef") { df.GetMultiRef_list(refNb); return (double)df.multi_listSet.Tables[0].Rows[0]["Price"]; }
			df.GetFindAccessory_list(refNb); return (double)df.findacc_listSet.Tables[0].Rows[0]["Price"];
		}

		[Fact]
		public void Update_WritesPricesOfTheListToAllTables_CatalogueShowsNewPrice() => App.Run(app =>
		{
			// Prices in the file are whole hundredths: 2345 is stored as 23,45, 790 as 7,9 and
			// 2600 as 26. ZX-0000 is absent from the library, and ZX-1102 carries 0.
			string file = PriceList("cennik_ok.txt", "@COMMENT\tCennik testowy", "@CURRENCY\tEUR", "@DATE\t2025-03-01",
				"ZX-1101\t2345", "ZX-3311\t790", "ZX-9001\t2600", "ZX-0000\t100", "ZX-1102\t0");
			string label = null;
			// The file path answers the open-file dialog. The update dialog's callback reads its
			// count label before pressing updateButton1.
			app.Then(file).Then(Fill(f => { label = F<KryptonLabel>(f, "updateLabel1").Text; Press(f, "updateButton1"); }));
			app.Click("KryptonButton10Click");

			Assert.Equal("Liczba cen w cenniku: 4", label);
			// The report gives the number of rows updated across the tables and lists the
			// reference that was not found.
			Assert.Contains(app.Shown, s => s.StartsWith("Zaktualizowano: 3 wiersz/y") && s.Contains("Nie znaleziono w bazie:") && s.Contains("ZX-0000"));
			Assert.Equal("Cennik testowy", app.Get<KryptonLabel>("kryptonLabel35").Values.ExtraText);
			Assert.Equal("EUR", app.Get<SettingsFactory>("SF").appoptions.Tables[0].Rows[0]["PriceListCurrency"]);
			Assert.Equal(7.9, Price(app, "MultiRef", "ZX-3311"));
			Assert.Equal(26.0, Price(app, "Accessories", "ZX-9001"));
			// The zero price for ZX-1102 is not written, so its stored price stays 19,2.
			Assert.Equal(19.2, Price(app, "Prod", "ZX-1102"));

			// The product is chosen again, as a person would, and its grid shows the new price.
			var list = app.Get<KryptonListBox>("kryptonListBox1");
			// Moving to index 1 and back changes the selection twice, so the grid is refilled from
			// the updated table.
			list.SelectedIndex = 1;
			list.SelectedIndex = 0;
			Application.DoEvents();
			var grid = app.Get<DataGridView>("kryptonDataGridView1");
			Assert.Equal("ZX-1101", grid.Rows[0].Cells[0].Value);
			// The file's 2345 shows as 23,45.
			Assert.Equal(23.45, Convert.ToDouble(grid.Rows[0].Cells[2].Value));
		});

		[Fact]
		public void Update_WrongHeaderOrPriceLine_ShowsProgramsMessageAndWritesNothing() => App.Run(app =>
		{
			// In this header @DATE comes before @CURRENCY, which the program refuses as a wrong
			// format.
			string header = PriceList("cennik_naglowek.txt", "@COMMENT\tZly", "@DATE\t2025-03-01", "@CURRENCY\tEUR", "ZX-1101\t2345");
			string price = PriceList("cennik_cena.txt", "@COMMENT\tZly", "@CURRENCY\tEUR", "@DATE\t2025-03-01", "ZX-1101\t2345", "ZX-1102\t12a");
			// DialogResult.OK answers the message box that reports the error.
			app.Then(header).Then(DialogResult.OK);
			app.Click("KryptonButton10Click");
			app.Then(price).Then(DialogResult.OK);
			app.Click("KryptonButton10Click");

			Assert.Equal(2, app.Shown.Count);
			Assert.StartsWith("Niepoprawny format pliku cennika!!!", app.Shown[0]);
			Assert.Contains("Błąd pliku tekstowego w linii: 5", app.Shown[1]);
			// Neither file changed anything: the comment label, the stored comment and the price
			// keep their earlier values.
			Assert.Equal("Cennik przykładowy", app.Get<KryptonLabel>("kryptonLabel35").Values.ExtraText);
			Assert.Equal("Cennik przykładowy", app.Get<SettingsFactory>("SF").appoptions.Tables[0].Rows[0]["PriceListComment"]);
			Assert.Equal(18.5, Price(app, "Prod", "ZX-1101"));
		});

		/// <summary>
		/// Fills the insert dialog: subcategory, product name, reference, a description made from
		/// the reference, the price and the letters K. When ok is false, the click is expected to
		/// be refused, so the dialog is cancelled after it to end its ShowDialog.
		/// </summary>
		static Action<Form> Product(string subcategory, string product, string refNb, decimal price, bool ok = true) => Fill(f =>
		{
			F<TextBox>(f, "insertTextBox1").Text = subcategory;
			F<TextBox>(f, "insertTextBox2").Text = product;
			F<TextBox>(f, "insertTextBox3").Text = refNb;
			F<TextBox>(f, "insertTextBox4").Text = "Opis " + refNb;
			F<NumericUpDown>(f, "insertNumericUpDown1").Value = price;
			F<TextBox>(f, "insertTextBox6").Text = "K";
			Press(f, "insertButton1", () => { if (!ok) f.DialogResult = DialogResult.Cancel; });
		});

		[Fact]
		public void Insert_AddsUserProduct_UserCategoryListsIt_UsunDowolnyRemovesIt() => App.Run(app =>
		{
			var cat = app.Get<ComboBox>("catCombo");
			int categories = cat.Items.Count;
			app.Then(Product("Moje aparaty", "Przekaźnik U-1", "USR-001", 45.5m));
			app.Click("KryptonButton19Click");

			// The first user product adds a category at the end of the list, "Produkty
			// użytkownika".
			Assert.Equal(categories + 1, cat.Items.Count);
			cat.SelectedIndex = categories;
			Application.DoEvents();
			Assert.Equal("Produkty użytkownika", cat.Text);
			Assert.Equal("Moje aparaty", app.Get<ComboBox>("subcatCombo").Text);
			Assert.Equal("Przekaźnik U-1", app.Get<KryptonListBox>("kryptonListBox1").ListBox.Text);
			var grid = app.Get<DataGridView>("kryptonDataGridView1");
			Assert.Equal("USR-001", grid.Rows[0].Cells[0].Value);
			Assert.Equal(45.5, Convert.ToDouble(grid.Rows[0].Cells[2].Value));

			// KryptonButton18Click deletes the user product, and with it the user category and the
			// Prod row.
			app.Click("KryptonButton18Click");
			Assert.Equal(categories, cat.Items.Count);
			app.Get<DataFactory>("DF").GetFind_list("USR-001");
			Assert.Empty(app.Get<DataFactory>("DF").find_listSet.Tables[0].Rows);
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void Insert_RefusesEmptyTakenOrBadRefNb_SecondRefJoinsSameProduct() => App.Run(app =>
		{
			var cat = app.Get<ComboBox>("catCombo");
			int categories = cat.Items.Count;
			app.Then(Product("Moje", "P", "", 1, false));
			app.Click("KryptonButton19Click");
			app.Then(Product("Moje", "P", "ZX-1101", 1, false));
			app.Click("KryptonButton19Click");
			app.Then(Product("Moje", "P", "A,B", 1, false));
			app.Click("KryptonButton19Click");
			// Each refused insert shows its own message: one for an empty reference, one for an
			// existing reference, and one for a reference containing a comma.
			Assert.Equal(new[] { "Proszę uzupełnić puste pola", "Ten nr ref. już istnieje w bazie", "Nr ref. nie może zawierać znaków: , @ '" }, app.Shown);
			Assert.Equal(categories, cat.Items.Count);

			// A second reference under the same names gets the same IDs: one product, two variants.
			app.Then(Product("Moje", "P", "USR-1", 1)).Then(Product("Moje", "P", "USR-2", 2)).Then(Product("Inne", "Q", "USR-3", 3));
			app.Click("KryptonButton19Click");
			app.Click("KryptonButton19Click");
			app.Click("KryptonButton19Click");
			cat.SelectedIndex = categories;
			Application.DoEvents();
			// USR-1 and USR-2 share subcategory and product names, so they form one product with
			// two reference rows; USR-3 adds a second subcategory.
			Assert.Equal(2, app.Get<ComboBox>("subcatCombo").Items.Count);
			Assert.Single(app.Get<KryptonListBox>("kryptonListBox1").Items.Cast<object>());
			Assert.Equal(2, app.Get<DataFactory>("DF").prods_listSet.Tables[0].Rows.Count);
			// The three valid inserts added no message to the three refusals.
			Assert.Equal(3, app.Shown.Count);
		});

		[Fact]
		public void TranslationBox_EditedTranslationIsWhatGuiParseReturns() => App.Run(app =>
		{
			var languages = app.Get<ComboBox>("kryptonComboBox12");
			// Index 1 of the language list switches GUI.Parse to English.
			languages.SelectedIndex = 1;
			Application.DoEvents();
			Assert.Equal("Cancel", GUI.Parse("Anuluj"));
			app.Then(Fill(f =>
			{
				var grid = F<DataGridView>(f, "kryptonDataGridView1");
				var row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Polski"].Value == "Anuluj");
				// Only the translation column can be edited; the Polish text and the ID are
				// read-only.
				Assert.True(row.Cells["Polski"].ReadOnly && row.Cells["ID"].ReadOnly);
				row.Cells["English"].Value = "Abort";
				F<KryptonButton>(f, "translationButton2").PerformClick();
			}));
			app.Click("KryptonButton22Click");

			Assert.Equal("Abort", GUI.Parse("Anuluj"));
			Assert.Equal("English", languages.Text);
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void About_Autorzy_ShowsCompanyAndCopyright() => App.Run(app =>
		{
			string text = null;
			// The first answer, OK, is used before the Authors form opens. The form's callback
			// then reads the label and closes the form.
			app.Then(DialogResult.OK).Then(Fill(f => { text = F<KryptonLabel>(f, "authorsLabel1").Text; f.DialogResult = DialogResult.OK; }));
			app.Click("MainButton7Click");

			Assembly zallanex = typeof(MainForm).Assembly;
			Assert.Equal(zallanex.GetCustomAttribute<AssemblyCompanyAttribute>().Company + "\r\n" +
				zallanex.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, text);
			Assert.Equal(0, app.Pending);
		});
	}
}
