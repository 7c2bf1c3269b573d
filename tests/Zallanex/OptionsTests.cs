using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace Zallanex.Tests
{
	/// <summary>The 'Opcje' page: each option through its own handler, and what it changes.</summary>
	public class OptionsTests
	{
		static SettingsFactory Stored()
		{
			var sf = new SettingsFactory();
			sf.GetConnection();
			sf.GetSwitchBoardOptions();
			sf.GetAppOptions();
			sf.GetViewScales();
			return sf;
		}

		static Action<Form> EditScales(Action<DataGridView> edit) => f =>
		{
			edit((DataGridView)App.Field(f, "kryptonDataGridView1"));
			// Clicked from the dialog's own loop, so that a message it shows gets answered too.
			f.BeginInvoke((Action)((Button)App.Field(f, "scaleButton2")).PerformClick);
		};

		[Fact]
		public void ScaleBox_OkRewritesTheListAndKeepsTheChoice_EmptyCellIsRefused_ChoiceIsStored() => App.Run(app =>
		{
			var combo = app.Get<KryptonComboBox>("kryptonComboBox10");
			app.Then(EditScales(g => g.Rows[3].Cells[1].Value = "Skala rzeczywista"));
			app.Click("KryptonButton7Click");
			DataTable list = Stored().viewscale.Tables[0];
			Assert.Equal(5, list.Rows.Count);
			Assert.Equal("Skala rzeczywista", list.Rows[3]["Comment"]);
			Assert.Equal(1.0, combo.SelectedValue);
			Assert.Equal("1:1", combo.Text);

			// An empty cell: the message, the dialog stays open for the cell, and the stored list stays.
			bool stays = false;
			app.Then(EditScales(g => g.Rows[0].Cells[0].Value = ""));
			app.Then(DialogResult.OK);
			app.Then((Action<Form>)(f => { stays = f is ScaleBox; f.DialogResult = DialogResult.Cancel; }));
			app.Click("KryptonButton7Click");
			Assert.Contains("Proszę uzupełnić puste pola", app.Shown);
			Assert.True(stays);
			Assert.Equal("1:10", Stored().viewscale.Tables[0].Rows[0]["Description"]);

			// The choice of scale (views and symbols) is written at once.
			combo.SelectedIndex = 2;
			app.Get<KryptonComboBox>("kryptonComboBox11").SelectedIndex = 3;
			DataRow opcje = Stored().appoptions.Tables[0].Rows[0];
			Assert.Equal(0.5, opcje["Skala_Widoku"]);
			Assert.Equal(5.0, opcje["Skala_Symboli"]);
		});

		// Typed as into the grid's new row: each cell edited, then the next cell taken, then another row.
		static void TypeNewRow(DataGridView g, params string[] cells)
		{
			int row = g.NewRowIndex;
			for (int j = 0; j < cells.Length; j++)
			{
				g.CurrentCell = g.Rows[row].Cells[j];
				g.BeginEdit(true);
				g.EditingControl.Text = cells[j];
			}
			g.CurrentCell = g.Rows[0].Cells[0];
		}

		[Fact]
		public void ScaleBox_RowTypedIntoTheNewRow_IsStoredListedAndChosen() => App.Run(app =>
		{
			var views = app.Get<KryptonComboBox>("kryptonComboBox10");
			var symbols = app.Get<KryptonComboBox>("kryptonComboBox11");
			app.Then(EditScales(g => TypeNewRow(g, "1:20", "Pomniejszenie 20 razy", "0,05", "1", "20")));
			app.Click("KryptonButton7Click");
			app.Then(EditScales(g => TypeNewRow(g, "10:1", "Symbole dziesięciokrotne", "10", "10", "1")));
			app.Click("KryptonButton8Click");
			Assert.Empty(app.Shown);

			SettingsFactory sf = Stored();
			sf.GetSymbolScales();
			Assert.Equal(new object[] { "1:20", "Pomniejszenie 20 razy", 0.05, 1, 20 }, sf.viewscale.Tables[0].Rows[5].ItemArray);
			Assert.Equal(new object[] { "10:1", "Symbole dziesięciokrotne", 10.0, 10, 1 }, sf.symbolscale.Tables[0].Rows[5].ItemArray);
			Assert.Equal(6, views.Items.Count);
			Assert.Equal(6, symbols.Items.Count);
			views.SelectedIndex = 5;
			symbols.SelectedIndex = 5;
			Assert.Equal("1:20", views.Text);
			Assert.Equal("10:1", symbols.Text);
			DataRow opcje = Stored().appoptions.Tables[0].Rows[0];
			Assert.Equal(0.05, opcje["Skala_Widoku"]);
			Assert.Equal(10.0, opcje["Skala_Symboli"]);
		});

		[Fact]
		public void Defaults_WorkMode_Confirmations_Designations_Language_Look_TakeEffect() => App.Run(app =>
		{
			// Designations: reverse swaps the two boxes; automatic copies the product's letters.
			var letters = app.Get<KryptonTextBox>("kryptonTextBox1");
			var number = app.Get<KryptonTextBox>("kryptonTextBox2");
			Assert.Equal("Q", letters.Text);
			app.Get<KryptonCheckBox>("kryptonCheckBox4").Checked = true;
			Assert.Equal("Q", number.Text);
			app.Get<KryptonCheckBox>("kryptonCheckBox3").Checked = false;
			number.Text = "";
			app.Call("KryptonListBox1SelectedIndexChanged", null, EventArgs.Empty);
			Assert.Equal("", number.Text);

			// Switchboard defaults: a rate typed with a fraction is stored and goes into a new switchboard.
			// (A typed "12,5" is taken as 12.5 by the box, whole-number display or not.)
			app.Get<KryptonNumericUpDown>("kryptonNumericUpDown5").Value = 12.5m;
			app.Get<KryptonNumericUpDown>("kryptonNumericUpDown6").Value = 7.5m;
			app.Get<KryptonNumericUpDown>("kryptonNumericUpDown7").Value = 2;
			DataRow row = Stored().opcjerozdzielnic.Tables[0].Rows[0];
			Assert.Equal(new object[] { 2, 12.5, 7.5 }, row.ItemArray);
			app.Then(DialogResult.OK);
			app.Click("ButtonSpecHeaderGroup1Click");
			SwitchBoard added = app.Get<Project>("projekt").SwitchBoards[3];
			Assert.Equal(12.5, added.swbrd_work_procent);
			Assert.Equal(7.5, added.swbrd_additional_procent);
			app.Then(DialogResult.No);
			app.Click("KryptonButton5Click");
			Assert.Equal(2, app.Get<KryptonListBox>("kryptonListBox2").Items.Count);

			// Work mode: the CAD overlay shows its tools and moves the toolbar combo along.
			app.Get<KryptonComboBox>("kryptonComboBox9").SelectedIndex = 1;
			Assert.Equal(1, app.Get<ToolStripComboBox>("toolStripComboBox1").SelectedIndex);
			Assert.True(app.Get<ToolStripButton>("toolStripButton6").Available);
			app.Get<ToolStripComboBox>("toolStripComboBox1").SelectedIndex = 0;
			Assert.Equal(0, app.Get<KryptonComboBox>("kryptonComboBox9").SelectedIndex);
			Assert.False(app.Get<ToolStripButton>("toolStripButton6").Available);
			Assert.True(app.Get<KryptonCheckBox>("kryptonCheckBox4").Checked && (bool)Stored().appoptions.Tables[0].Rows[0]["Odwroc"]);	// no pick: reverse stays

			// No confirmations: a switchboard goes without a question.
			app.Shown.Clear();
			app.Get<KryptonCheckBox>("kryptonCheckBox2").Checked = true;
			app.Click("ButtonSpecHeaderGroup2Click");
			Assert.Empty(app.Shown);
			Assert.Single(app.Get<KryptonListBox>("kryptonListBox2").Items);

			// Language: the labels change to English; window look: the palette changes.
			app.Get<KryptonComboBox>("kryptonComboBox12").SelectedIndex = 1;
			Assert.Equal("Options", app.Get<ButtonSpecAny>("mainButton4").Text);
			Assert.Equal("CAD overlay", app.Get<KryptonComboBox>("kryptonComboBox9").Items[1]);
			app.Get<KryptonComboBox>("kryptonComboBox8").SelectedIndex = 2;
			Assert.Equal(Enum.GetValues(typeof(PaletteModeManager)).GetValue(2), app.Get<KryptonManager>("kryptonManager").GlobalPaletteMode);
			Assert.Empty(app.Shown);
		});

		[Fact]
		public void PriceChange_LoadReadsThePrice_ChangeWritesWhatLoadAndTheCatalogueShow() => App.Run(app =>
		{
			var refNb = app.Get<KryptonTextBox>("kryptonTextBox19");
			var price = app.Get<KryptonTextBox>("kryptonTextBox20");
			refNb.Text = "ZX-1101";
			app.Click("KryptonButton17Click");
			Assert.Equal("18,5", price.Text);
			price.Text = "21,5";
			app.Click("KryptonButton16Click");
			Assert.Equal(21.5, app.Get<DataGridView>("kryptonDataGridView1").Rows[0].Cells[2].Value);
			Assert.StartsWith("Cena: 21,50", app.Get<KryptonHeaderGroup>("kryptonHeaderGroup2").ValuesSecondary.Heading);
			price.Text = "";
			app.Click("KryptonButton17Click");
			Assert.Equal("21,5", price.Text);

			// A kit reference (MultiRef) the same way; an unknown one clears the price.
			refNb.Text = "ZX-3311";
			app.Click("KryptonButton17Click");
			Assert.Equal("6,8", price.Text);
			price.Text = "7";
			app.Click("KryptonButton16Click");
			app.Click("KryptonButton17Click");
			Assert.Equal("7", price.Text);
			refNb.Text = "ZX-0000";
			app.Click("KryptonButton17Click");
			Assert.Equal("", price.Text);
			Assert.Equal(new[] { "Znaleziono: 1 wiersz/y", "Zaktualizowano: 1 wiersz/y", "Znaleziono: 1 wiersz/y",
				"Znaleziono: 1 wiersz/y", "Zaktualizowano: 1 wiersz/y", "Znaleziono: 1 wiersz/y", "Znaleziono: 0 wiersz/y" }, app.Shown);

			// With the library gone the failure and the count are reported.
			string library = Path.Combine(App.Dir, "SCHN_LIBRARY.sdf");
			File.Delete(library);
			app.Shown.Clear();
			app.Click("KryptonButton17Click");
			Assert.Equal(2, app.Shown.Count);
			Assert.Equal("Znaleziono: 0 wiersz/y", app.Shown[1]);
		});
	}
}
