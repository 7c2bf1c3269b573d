/*
 * Drives the main form through its project workflows: new, open, save and save-as, the question
 * asked before a project is replaced, the About dialog and the help keys. Each test runs inside
 * App.Run. Then queues the answer for the next dialog, which is a DialogResult, a file path or a
 * form callback. Click and Call invoke handlers by name, and Shown collects message box texts in
 * order. After ToolStripButton1Click, the tests expect the first switchboard to hold one product,
 * ZX-1101.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zallanex.Tests
{
	public class ProjectTests
	{
		/// <summary>
		/// Gives every run its own file in the temp folder, built from the prefix, a new GUID and
		/// the given suffix, so repeated runs never collide.
		/// </summary>
		static string Temp(string name) => Path.Combine(Path.GetTempPath(), "zallanex_" + Guid.NewGuid() + name);

		static void Put(App app, string box, string text) => app.Get<TextBox>(box).Text = text;

		/// <summary>
		/// Kept verbatim so Shown can be compared against it. The first test expects it once for
		/// New and once for each Open.
		/// </summary>
		const string Question = "Zapisać bieżący projekt?";

		[Fact]
		public void Project_SaveAsNewSaveOpen_KeepsFieldsDateAndSwitchboards() => App.Run(app =>
		{
			// a receives the filled project and b the new empty one. Both are deleted in finally
			// even when an assert fails.
			string a = Temp("a.xml"), b = Temp("b.xml");
			try
			{
				app.Click("ToolStripButton1Click");
				Put(app, "kryptonTextBox3", "Hala");
				Put(app, "kryptonTextBox4", "P-17");
				Put(app, "kryptonTextBox8", "Jan");
				Put(app, "kryptonTextBox9", "Firma ABC");
				Put(app, "kryptonTextBox13", "Anna");
				var date = app.Get<DateTimePicker>("dateTimePicker1");
				date.Value = new DateTime(2024, 3, 5);
				var boards = app.Get<ComponentFactory.Krypton.Toolkit.KryptonListBox>("kryptonListBox2");
				var list = app.Get<ListView>("listView1");

				// The queued path answers the save-as dialog, and the form title then ends with
				// it.
				app.Then(a).Click("KryptonButton3Click");
				Assert.EndsWith(a, app.Form.Text);

				// New: three empty switchboards, no path; the Projekt page keeps what it shows.
				app.Then(DialogResult.No).Click("KryptonButton5Click");
				Project p = app.Get<Project>("projekt");
				Assert.Equal(3, p.SwitchBoards.Count);
				Assert.All(p.SwitchBoards, s => Assert.Empty(s.Products));
				Assert.Equal("", p.project_name_path);
				Assert.Equal(3, boards.Items.Count);
				// Save without a path asks for one; what the page shows is saved.
				app.Then(b).Click("KryptonButton14Click");
				Assert.True(File.Exists(b));

				// Open asks the save question first (No), then takes a from the queue. The loaded
				// project takes a's path, and its one product reappears in the list view.
				app.Then(DialogResult.No).Then(a).Click("KryptonButton4Click");
				p = app.Get<Project>("projekt");
				Assert.Equal("ZX-1101", p.SwitchBoards[0].Products[0].RefNB);
				Assert.Single(list.Items);
				Assert.Equal(a, p.project_name_path);
				// Maps each text box name to its current text so all five fields are checked in
				// one assert.
				Assert.Equal(new[] { "Hala", "P-17", "Jan", "Firma ABC", "Anna" }, new[] { "kryptonTextBox3", "kryptonTextBox4",
					"kryptonTextBox8", "kryptonTextBox9", "kryptonTextBox13" }.Select(t => app.Get<TextBox>(t).Text));
				Assert.Equal(new DateTime(2024, 3, 5), date.Value.Date);

				// Save writes back to the opened file without a dialog.
				Put(app, "kryptonTextBox3", "Hala 2");
				app.Click("KryptonButton14Click");
				// No answer was queued for this save, so the content of a proves it wrote straight
				// to the opened file.
				Assert.Contains("<project_name>Hala 2</project_name>", File.ReadAllText(a));

				// Today's date is set here so the next open must restore the stored date rather
				// than keep the field as it was.
				date.Value = DateTime.Today;
				app.Then(DialogResult.No).Then(b).Click("KryptonButton4Click");
				Assert.Empty(app.Get<Project>("projekt").SwitchBoards[0].Products);
				// b was saved while the page still showed the first project's fields. Reopening it
				// therefore brings back Hala, not Hala 2, together with the stored date.
				Assert.Equal("Hala", app.Get<TextBox>("kryptonTextBox3").Text);
				Assert.Equal("Jan", app.Get<TextBox>("kryptonTextBox8").Text);
				Assert.Equal(new DateTime(2024, 3, 5), date.Value.Date);
				// Asserts that no queued answer is left over and that the three save questions
				// were the only message boxes.
				Assert.Equal(0, app.Pending);
				Assert.Equal(new[] { Question, Question, Question }, app.Shown);
			}
			finally { File.Delete(a); File.Delete(b); }
		});

		[Fact]
		public void Project_SaveQuestion_CancelKeeps_YesSavesFirst_BadFileShowsError() => App.Run(app =>
		{
			string a = Temp("a.xml"), bad = Temp("bad.xml");
			try
			{
				app.Click("ToolStripButton1Click");
				Project p = app.Get<Project>("projekt");
				// Cancel on the save question aborts New, so the same Project instance and its
				// product remain.
				app.Then(DialogResult.Cancel).Click("KryptonButton5Click");
				Assert.Same(p, app.Get<Project>("projekt"));
				Assert.Single(p.SwitchBoards[0].Products);

				// Yes saves first, and the queued path answers the save dialog. The file holds the
				// product, and only afterwards is a new project created.
				app.Then(DialogResult.Yes).Then(a).Click("KryptonButton5Click");
				Assert.Contains("<RefNB>ZX-1101</RefNB>", File.ReadAllText(a));
				Assert.NotSame(p, app.Get<Project>("projekt"));

				p = app.Get<Project>("projekt");
				// Cancel on Open's question stops before any file dialog, so nothing queued is
				// left.
				app.Then(DialogResult.Cancel).Click("KryptonButton4Click");
				Assert.Equal(0, app.Pending);
				// A non-XML file makes loading fail. The current project and the switchboard list
				// must stay as they were.
				File.WriteAllText(bad, "to nie jest projekt");
				app.Then(DialogResult.No).Then(bad).Click("KryptonButton4Click");
				Assert.Same(p, app.Get<Project>("projekt"));
				Assert.Equal(p.SwitchBoards.Count, app.Get<ComponentFactory.Krypton.Toolkit.KryptonListBox>("kryptonListBox2").Items.Count);
				// Five boxes in order: Cancel, Yes, Cancel and No on questions, then the load
				// error at index 4.
				Assert.Equal(5, app.Shown.Count);
				Assert.Contains("XML", app.Shown[4]);
			}
			finally { File.Delete(a); File.Delete(bad); }
		});

		[Fact]
		public void About_ShowsEveryContactOfTheAboutTable_AuthorsButtonOpensAuthors() => App.Run(app =>
		{
			// Filled inside the callbacks because the dialogs are modal, and the asserts can only
			// run once they have closed.
			string contacts = null, authors = null;
			// The first callback reads the About form's private field s, then presses
			// kryptonButton2, which opens the form that the second callback handles.
			app.Then((Action<Form>)(f =>
			{
				contacts = (string)App.Field(f, "s");
				((Button)App.Field(f, "kryptonButton2")).PerformClick();
			}));
			app.Then((Action<Form>)(f =>
			{
				authors = ((Label)App.Field(f, "authorsLabel1")).Text;
				// Setting DialogResult closes the modal form so control returns to the test.
				f.DialogResult = DialogResult.OK;
			}));
			app.Click("MainButton7Click");
			// Entries are joined with \n\r and separated by a blank \n\r\n\r. The first entry
			// comes from the existing About table, the second from the row inserted in before.
			Assert.Equal("\tDział wsparcia technicznego\n\r tel.\t+48 00 000 00 00\n\re-mail\tsupport@example.com\n\r\n\r"
				+ "\tBiuro\n\r tel.\t+48 11 111 11 11\n\re-mail\tbiuro@example.com", contacts);
			Assert.Contains("Zallanex", authors);
			Assert.Equal(0, app.Pending);
		}, before: app =>
		{
			// The before hook adds a second About row to the settings database, so the dialog has
			// two contacts to join. The values travel as parameters.
			using (var con = new SqlCeConnection("Datasource=" + Path.Combine(App.Dir, "SCHN_SETTINGS.sdf")))
			using (var cmd = new SqlCeCommand("INSERT INTO About VALUES (@n, @p, @e)", con))
			{
				con.Open();
				cmd.Parameters.AddWithValue("@n", "Biuro");
				cmd.Parameters.AddWithValue("@p", "+48 11 111 11 11");
				cmd.Parameters.AddWithValue("@e", "biuro@example.com");
				cmd.ExecuteNonQuery();
			}
		});

		[Fact]
		public void Help_F1AndPomoc_SayHelpPdfIsMissing() => App.Run(app =>
		{
			// With no help file in the output folder, both help routes must report it.
			Assert.False(File.Exists(Path.Combine(App.Dir, "Help.pdf")));
			// F2 is not a help key and must show nothing.
			app.Call("MainFormKeyDown", app.Form, new KeyEventArgs(Keys.F2));
			Assert.Empty(app.Shown);
			app.Call("MainFormKeyDown", app.Form, new KeyEventArgs(Keys.F1));
			app.Click("MainButton8Click");
			// F1 and MainButton8Click each show one message that starts with the missing-file
			// text.
			Assert.Equal(2, app.Shown.Count);
			Assert.All(app.Shown, m => Assert.StartsWith("Nie znaleziono pliku pomocy.", m));
		});
	}
}
