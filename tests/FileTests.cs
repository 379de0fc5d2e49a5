/*
 * Creates and deletes dossiers through the main window's File menu handlers and checks the title
 * bar, the Close menu item and the rows each dossier owns. A new dossier is expected to come with
 * three statuses, and deleting the open dossier should remove only its own contracts and statuses.
 */
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	/// <summary>The Fichier menu's dossier commands, through fMain's handlers, their dialogs answered as a user would.</summary>
	public class FileTests
	{
		[Fact]
		public void CreatedFileIsOpenAndNamedInTheTitle()
		{
			TestEnv.WithMain(TestEnv.NewDataFolder(), main =>
			{
				TestEnv.CreateFile(main, "Dossier A", "secret");

				Assert.NotEqual(-1, AppLib.AppData.Id_File);
				Assert.Equal("Dossier A", CommonLib.UserFile.GetTitle(AppLib.AppData.Id_File));
				Assert.EndsWith(" - Dossier A", main.Text);
				Assert.True(TestEnv.Field<ToolStripMenuItem>(main, "Menu_File_Close").Enabled);
				// These three statuses are added when the dossier is created, with no other step.
				Assert.Equal(3, TestEnv.Count("STATUS", AppLib.AppData.Id_File));
			});
		}

		[Fact]
		public void DeletedFileTakesItsContractsAndKeepsTheOthers()
		{
			TestEnv.WithMain(TestEnv.NewDataFolder(), main =>
			{
				TestEnv.CreateFile(main, "Dossier A");
				int a = AppLib.AppData.Id_File;
				TestEnv.Add("ITEM");
				TestEnv.CreateFile(main, "Dossier B");
				int b = AppLib.AppData.Id_File;
				TestEnv.Add("ITEM");

				// The delete asks for confirmation, and Accept answers it; the dossier deleted is
				// B, the one open at that point.
				TestEnv.Answer(TestEnv.Accept,
				               () => TestEnv.Call(main, "Menu_File_Delete_Click"));

				Assert.Equal(-1, AppLib.AppData.Id_File);
				Assert.DoesNotContain(" - ", main.Text);
				// A dossier that no longer exists returns an empty title.
				Assert.Equal("", CommonLib.UserFile.GetTitle(b));
				Assert.Equal(0, TestEnv.Count("ITEM", b) + TestEnv.Count("STATUS", b));
				Assert.Equal(1, TestEnv.Count("ITEM", a));
				Assert.Equal(3, TestEnv.Count("STATUS", a));
			});
		}
	}
}
