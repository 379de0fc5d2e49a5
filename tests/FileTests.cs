using System;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	/// <summary>The Fichier menu's dossier commands, through fMain's handlers, their dialogs answered as a user would.</summary>
	public class FileTests
	{
		// Fichier › Créer un dossier, the dialog filled with title (and password).
		static void Create(fMain main, string title, string password = "")
		{
			StartTests.Answer(f =>
			{
				CommonForm.EnterUserFile d = (CommonForm.EnterUserFile)f;
				d.Ed_Title.Text = title;
				d.Ed_Password.Text = password;
				d.Btn_Ok.PerformClick();
			}, () => StartTests.Call(main, "Menu_File_Create_Click"));
		}

		static int Count(string table, int file)
		{
			return Convert.ToInt32(DB.Command.ExeScalar("SELECT COUNT(*) FROM [" + table + "] WHERE [Id_File]=" + file));
		}

		[Fact]
		public void CreatedFileIsOpenAndNamedInTheTitle()
		{
			StartTests.WithMain(TestEnv.NewDataFolder(), main =>
			{
				Create(main, "Dossier A", "secret");

				Assert.NotEqual(-1, AppLib.AppData.Id_File);
				Assert.Equal("Dossier A", CommonLib.UserFile.GetTitle(AppLib.AppData.Id_File));
				Assert.EndsWith(" - Dossier A", main.Text);
				Assert.True(StartTests.Field<ToolStripMenuItem>(main, "Menu_File_Close").Enabled);
				Assert.Equal(3, Count("STATUS", AppLib.AppData.Id_File));
			});
		}

		[Fact]
		public void DeletedFileTakesItsContractsAndKeepsTheOthers()
		{
			StartTests.WithMain(TestEnv.NewDataFolder(), main =>
			{
				Create(main, "Dossier A");
				int a = AppLib.AppData.Id_File;
				DB.Direct.SetField("ITEM", "Id_File", DB.Tools.AddNewEmptyRecord("ITEM"), a);
				Create(main, "Dossier B");
				int b = AppLib.AppData.Id_File;
				DB.Direct.SetField("ITEM", "Id_File", DB.Tools.AddNewEmptyRecord("ITEM"), b);

				StartTests.Answer(f => ((Button)f.Controls.Find("Btn_Yes", true)[0]).PerformClick(),
				                  () => StartTests.Call(main, "Menu_File_Delete_Click"));

				Assert.Equal(-1, AppLib.AppData.Id_File);
				Assert.DoesNotContain(" - ", main.Text);
				Assert.Equal(1, CommonLib.UserFile.Count());
				Assert.Equal(0, Count("ITEM", b) + Count("STATUS", b));
				Assert.Equal(1, Count("ITEM", a));
				Assert.Equal(3, Count("STATUS", a));
			});
		}
	}
}
