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
			Assert.Equal(3, app.Get<ComponentFactory.Krypton.Toolkit.KryptonListBox>("kryptonListBox2").Items.Count);
			Assert.Empty(app.Shown);
			app.Then(DialogResult.Yes);
			app.Form.Close();
			Application.DoEvents();
			Assert.Contains("Zakończyć pracę?", app.Shown[0]);
			Assert.True(File.Exists(Path.Combine(App.Dir, "pos.ini")));
		});
	}
}
