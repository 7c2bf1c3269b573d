/*
 * Starts the main form and checks the first grid row, the default switchboards, the exit question
 * and the layout kept in pos.ini. Closing is refused on Cancel and goes through on OK. A second
 * MainForm then reads an edited pos.ini, where entries 0 and 1 give the location and entry 4 the
 * splitter distance.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Zallanex.Tests
{
	public class StartTests
	{
		[Fact]
		public void Start_ShowsFirstProductWithPriceAndDefaultSwitchboards_ExitWritesPosIni() => App.Run(app =>
		{
			var grid = app.Get<DataGridView>("kryptonDataGridView1");
			Assert.Equal("ZX-1101", grid.Rows[0].Cells[0].Value);
			Assert.Equal(18.5, System.Convert.ToDouble(grid.Rows[0].Cells[2].Value));
			Assert.Equal(3, app.Get<ComponentFactory.Krypton.Toolkit.KryptonListBox>("kryptonListBox2").Items.Count);
			Assert.Empty(app.Shown);
			app.Then(DialogResult.Cancel);
			app.Form.Close();
			Assert.True(app.Form.Visible);
			app.Then(DialogResult.OK);
			app.Form.Close();
			Assert.False(app.Form.Visible);
			Assert.Equal(new[] { "Zakończyć pracę?", "Zakończyć pracę?" }, app.Shown);
			// pos.ini holds the layout, which the next start reads back.
			string[] pos = File.ReadAllLines(Path.Combine(App.Dir, "pos.ini"));
			pos[0] = "30"; pos[1] = "20"; pos[4] = "150";
			File.WriteAllLines(Path.Combine(App.Dir, "pos.ini"), pos);
			using (var next = new MainForm())
			{
				// The splitter distance is already set before Show, but the desktop location is
				// only checked after Show.
				Assert.Equal(150, ((SplitContainer)App.Field(next, "kryptonSplitContainer1")).SplitterDistance);
				next.Show();
				Assert.Equal(new System.Drawing.Point(30, 20), next.DesktopLocation);
			}
		});
	}
}
