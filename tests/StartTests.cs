/*
 * Checks a first start on a missing data folder. The folder made by NewDataFolder is closed and
 * deleted, then WithMain starts the main window on that path. The start must recreate the database
 * with demo data, leave no file open and enable only the file menu items that need no open file.
 * Erasing the demo data, confirmed through Answer, must empty the listed tables and hide the erase
 * button.
 */
using System.IO;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	/// <summary>contrats.exe's start: Program's steps, fMain_Load and Timer_Start_Tick, on a data folder of the test's own.</summary>
	public class StartTests
	{
		[Fact]
		public void FirstStartCreatesTheSampleAndShowsNoFile()
		{
			string dir = TestEnv.NewDataFolder();
			// The connection is closed first, as the database file lies inside the folder being
			// deleted.
			DB.Connection.DBClose();
			Directory.Delete(dir, true);

			TestEnv.WithMain(dir, main =>
			{
				Assert.True(File.Exists(Path.Combine(dir, "SQLite", "contrats.db")));
				Assert.True(Data.IsDemoDataBase());
				// -1 is the Id_File value for no open file.
				Assert.Equal(-1, AppLib.AppData.Id_File);
				Assert.StartsWith("PeldeNex Contrats", main.Text);
				Assert.True(TestEnv.Field<ToolStripMenuItem>(main, "Menu_File_Create").Enabled);
				Assert.True(TestEnv.Field<ToolStripMenuItem>(main, "Menu_File_Open").Enabled);
				foreach (string item in new[] { "Menu_File_Edit", "Menu_File_Close", "Menu_File_Delete", "Menu_File_Properties" })
					Assert.False(TestEnv.Field<ToolStripMenuItem>(main, item).Enabled, item);
				Assert.True(TestEnv.Field<ToolStripMenuItem>(main, "Menu_Registration").Available);

				// Effacer les données de démonstration, confirmed: no data left and the button gone.
				Control erase = TestEnv.Field<Control>(main, "Btn_Erase_Demo_Data");
				Assert.True(erase.Visible);
				TestEnv.Answer(TestEnv.Accept, () => TestEnv.Call(main, "Menu_Tools_Data_EraseAll_Click"));
				foreach (string table in new[] { "USERFILE", "ITEM", "PEOPLE", "STATUS", "TREE_CATEGORY", "TREE_LOCATION" })
					Assert.Equal(0, DB.Command.RecordCount(table));
				Assert.False(erase.Visible);
				// With USERFILE empty there is no file left to open.
				Assert.False(TestEnv.Field<ToolStripMenuItem>(main, "Menu_File_Open").Enabled);
			});
		}
	}
}
