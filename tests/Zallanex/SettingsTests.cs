/*
 * Checks the settings database behind the main form. Options set on the form must survive a
 * restart, and SettingsFactory setters must write numbers and texts only to their own columns.
 * Every literal that the sources pass to GUI.Parse must also have a complete row in the jezyki
 * table. Stored builds a fresh SettingsFactory and loads its data sets, so asserts read what is on
 * disk rather than what the form holds. The language check parses the C# source files themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace Zallanex.Tests
{
	/// <summary>SCHN_SETTINGS.sdf: options kept between starts, SettingsFactory's rules, the jezyki table.</summary>
	public class SettingsTests
	{
		/// <summary>
		/// GetConnection is called before the two loads that fill opcjerozdzielnic and appoptions,
		/// which the asserts read.
		/// </summary>
		static SettingsFactory Stored()
		{
			var sf = new SettingsFactory();
			sf.GetConnection();
			sf.GetSwitchBoardOptions();
			sf.GetAppOptions();
			return sf;
		}

		[Fact]
		public void Options_AreKeptOnTheNextStart() => App.Run(app =>
		{
			app.Get<KryptonNumericUpDown>("kryptonNumericUpDown5").Value = 20;
			app.Get<KryptonNumericUpDown>("kryptonNumericUpDown6").Value = 5;
			app.Get<KryptonNumericUpDown>("kryptonNumericUpDown7").Value = 2;
			app.Get<KryptonComboBox>("kryptonComboBox9").SelectedIndex = 1;
			app.Get<KryptonComboBox>("kryptonComboBox10").SelectedIndex = 2;
			app.Get<KryptonComboBox>("kryptonComboBox11").SelectedIndex = 4;
			app.Get<KryptonCheckBox>("kryptonCheckBox2").Checked = true;
			app.Get<KryptonCheckBox>("kryptonCheckBox3").Checked = false;
			app.Get<KryptonCheckBox>("kryptonCheckBox4").Checked = true;
			app.Get<KryptonComboBox>("kryptonComboBox12").SelectedIndex = 1;
			app.Get<KryptonComboBox>("kryptonComboBox8").SelectedIndex = 3;
			app.Get<KryptonTextBox>("kryptonTextBox8").Text = "Jan Kowalski";

			// Disposing the form and building a new MainForm stands for the next start. DoEvents
			// processes pending messages from Show before the values are read.
			app.Form.Dispose();
			app.Form = new MainForm();
			app.Form.Show();
			Application.DoEvents();

			Assert.Equal(20m, app.Get<KryptonNumericUpDown>("kryptonNumericUpDown5").Value);
			Assert.Equal(5m, app.Get<KryptonNumericUpDown>("kryptonNumericUpDown6").Value);
			// The value 2 set on kryptonNumericUpDown7 is expected back as two switchboards on the
			// list.
			Assert.Equal(2, app.Get<KryptonListBox>("kryptonListBox2").Items.Count);
			Assert.Equal(1, app.Get<KryptonComboBox>("kryptonComboBox9").SelectedIndex);
			// The toolbar combo box is expected to follow the index stored from kryptonComboBox9.
			Assert.Equal(1, app.Get<ToolStripComboBox>("toolStripComboBox1").SelectedIndex);
			// Indexes 2 and 4 stored from kryptonComboBox10 and kryptonComboBox11 come back as the
			// texts 1:2 and 10:1.
			Assert.Equal("1:2", app.Get<KryptonComboBox>("kryptonComboBox10").Text);
			Assert.Equal("10:1", app.Get<KryptonComboBox>("kryptonComboBox11").Text);
			Assert.True(app.Get<KryptonCheckBox>("kryptonCheckBox2").Checked);
			Assert.False(app.Get<KryptonCheckBox>("kryptonCheckBox3").Checked);
			Assert.True(app.Get<KryptonCheckBox>("kryptonCheckBox4").Checked);
			Assert.Equal(1, app.Get<KryptonComboBox>("kryptonComboBox12").SelectedIndex);
			Assert.Equal("Options", app.Get<ButtonSpecAny>("mainButton4").Text);
			Assert.Equal(3, app.Get<KryptonComboBox>("kryptonComboBox8").SelectedIndex);
			// Index 3 of kryptonComboBox8 must select the fourth PaletteModeManager value as the
			// global palette.
			Assert.Equal(Enum.GetValues(typeof(PaletteModeManager)).GetValue(3), app.Get<KryptonManager>("kryptonManager").GlobalPaletteMode);
			Assert.Equal("Jan Kowalski", app.Get<KryptonTextBox>("kryptonTextBox8").Text);
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void Setters_NumbersWithFractionsUnderPolishCulture_AreReadBackAndTouchOnlyTheirColumn() => App.Run(app =>
		{
			SettingsFactory sf = Stored();
			// Fractions check the decimal separator. Under Polish culture 12.5 formats as 12,5,
			// yet each value must read back as the same number.
			sf.SetSwitchBoardWork(12.5m);
			sf.SetSwitchBoardAdditional(0.25m);
			sf.SetViewScale(0.2m);
			sf.SetSymbolScale(2.5m);
			SettingsFactory read = Stored();
			// The row is expected as 3, 12.5 and 0.25, so each setter changed only its own column.
			Assert.Equal(new object[] { 3, 12.5, 0.25 }, read.opcjerozdzielnic.Tables[0].Rows[0].ItemArray);
			DataRow opcje = read.appoptions.Tables[0].Rows[0];
			// Aplikacja stays 0, which shows the scale setters left the neighbouring column alone.
			Assert.Equal(new object[] { 2.5, 0.2, 0 }, new[] { opcje["Skala_Symboli"], opcje["Skala_Widoku"], opcje["Aplikacja"] });
		});

		[Fact]
		public void Setters_TextsGoAsParameters_PriceListFieldsLandInTheirColumns() => App.Run(app =>
		{
			SettingsFactory sf = Stored();
			// A quote and a semicolon must come back unchanged, which shows the text went in as a
			// parameter.
			sf.SetProjectCreator("inż. O'Brien; DROP TABLE Opcje");
			// Arguments are given in currency, date, comment order, while the asserts read date,
			// comment, currency, so swapped columns would fail.
			sf.SetBaseActualization("EUR", "2025-03-01", "Cennik 'wiosna'");
			DataRow opcje = Stored().appoptions.Tables[0].Rows[0];
			Assert.Equal("inż. O'Brien; DROP TABLE Opcje", opcje["ProjectCreator"]);
			Assert.Equal(new object[] { "2025-03-01", "Cennik 'wiosna'", "EUR" },
				new[] { opcje["PriceListDate"], opcje["PriceListComment"], opcje["PriceListCurrency"] });
		});

		/// <summary>The string literals that the sources pass to GUI.Parse (C# escapes and verbatim strings read as C# reads them).</summary>
		static IEnumerable<string> ParsedLiterals(string source)
		{
			const string call = "GUI.Parse(";
			// at + 1 moves past the current match, so IndexOf finds the next call.
			for (int at = source.IndexOf(call); at >= 0; at = source.IndexOf(call, at + 1))
			{
				int i = at + call.Length;
				// A leading @ marks a verbatim string, where backslashes are literal and a doubled
				// quote means one quote.
				bool verbatim = source[i] == '@';
				if (verbatim) i++;
				// Calls whose first argument is not a string literal, such as a variable, are
				// skipped.
				if (source[i] != '"') continue;
				var text = new StringBuilder();
				for (i++; ; i++)
				{
					char c = source[i];
					// A doubled quote appends one quote and skips the second, so @"a""b" yields
					// a"b.
					if (c == '"' && verbatim && source[i + 1] == '"') { text.Append('"'); i++; }
					else if (c == '"') break;
					else if (c == '\\' && !verbatim)
					{
						c = source[++i];
						int hex = c == 'u' ? 4 : 0;
						text.Append(hex > 0 ? (char)Convert.ToInt32(source.Substring(i + 1, hex), 16)
							: c == 'n' ? '\n' : c == 'r' ? '\r' : c == 't' ? '\t' : c == '0' ? '\0' : c);
						// Moves past the hex digits so the loop's i++ lands on the next character.
						i += hex;
					}
					else text.Append(c);
				}
				yield return text.ToString();
			}
		}

		[Fact]
		public void EveryGuiParseLiteralOfTheSources_IsAJezykiRowWithEveryTranslation() => App.Run(app =>
		{
			// The source folder is reached by going four levels up from the test output folder.
			string src = Path.Combine(App.Dir, "..", "..", "..", "..", "Zallanex", "src");
			var literals = Directory.GetFiles(src, "*.cs").SelectMany(f => ParsedLiterals(File.ReadAllText(f))).Distinct().ToList();
			// Fewer than 101 literals means the folder was not reached, and the message says where
			// it looked.
			Assert.True(literals.Count > 100, "sources not found in " + src);
			DataTable jezyki = app.Get<SettingsFactory>("SF").languages.Tables[0];
			// A literal passes only if a row's Polski equals it and every column after the first
			// is a non-empty string. DBNull counts as empty through the as cast.
			var missing = literals.Where(l => !jezyki.Rows.Cast<DataRow>().Any(r => r["Polski"] as string == l &&
				r.ItemArray.Skip(1).All(t => (t as string ?? "").Length > 0))).ToList();
			Assert.Empty(missing);
			// Checks that the parser keeps a literal's trailing space.
			Assert.Contains("Z dnia: ", literals);
		});
	}
}
