/*
 * Drives the main window's backup and duplication menu handlers, each started by WithMain on a
 * fresh data folder with one file created through the menu. Run answers every modal window a
 * handler opens. The duplication dialog is set to two copies, only its first part ticked, and the
 * chosen code option. Any plain ComboBox, as in a file dialog, gets the given name, and then the
 * window's default button is pressed.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using PeldeNex.Contrats.Components;
using Xunit;

namespace Tests
{
	/// <summary>Outils › Sauvegarde and Outils › Dupliquer, through fMain's handlers, with their dialogs answered from a timer.</summary>
	public class ToolsTests
	{
		/// <summary>
		/// Depth-first walk over every nested control, each parent before its children.
		/// </summary>
		static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

		// Runs fMain's handler while every modal window is answered: the file dialog gets file, the duplication
		// dialog asks 2 copies with the parties only (and new codes or not), any other window gets its default button (Oui / OK).
		static void Run(fMain main, string handler, string file = "", bool newCodes = true)
		{
			TestEnv.Answer(f =>
			{
				if (f is CommonForm.DuplicateRecord d)
				{
					d.Ed_Count.Value = 2;
					// Only index 0 is ticked; every other entry is cleared.
					for (int i = 0; i < d.Lst_Items.Items.Count; i++) d.Lst_Items.SetItemChecked(i, i == 0);
					d.Chk_IncCode.Checked = newCodes;
				}
				// The exact type test skips derived combo boxes; when none is found, no name is
				// set and the window is only accepted.
				ComboBox fileNameBox = All(f).OfType<ComboBox>().LastOrDefault(c => c.GetType() == typeof(ComboBox));
				if (fileNameBox != null) fileNameBox.Text = file;
				TestEnv.Accept(f);
			}, () => TestEnv.Call(main, handler));
		}

		[Fact]
		public void RestoreBringsBackTheSavedContractAndFiles()
		{
			TestEnv.WithMain(TestEnv.NewDataFolder(), main =>
			{
				TestEnv.CreateFile(main, "Dossier");
				int id = TestEnv.Add("ITEM", "Title", "Avant");
				string image = Location.DataImagesPath() + "Doc1.jpg";
				File.WriteAllText(image, "x");
				Run(main, "Menu_Tools_Backup_Save_Click");

				DB.Direct.SetField("ITEM", "Title", id, "Après");
				File.Delete(image);
				File.WriteAllText(Location.DataFilesPath() + "file9.f", "y");
				// Single throws unless the save produced exactly one .bkp file.
				Run(main, "Menu_Tools_Backup_Restore_Click", Directory.GetFiles(Location.DataBackupPath(), "*.bkp").Single());

				Assert.Equal("Avant", DB.Direct.GetField("ITEM", "Title", id).ToString());
				Assert.True(File.Exists(image));
				// The file added after the save is gone, so the restore replaces the files folder
				// rather than merging into it.
				Assert.False(File.Exists(Location.DataFilesPath() + "file9.f"));
				// Both operations are logged in the BACKUP table, save first.
				Assert.Equal("Sauvegarde Restauration", DB.Command.ExeScalar("SELECT group_concat([Operation], ' ') FROM (SELECT [Operation] FROM [BACKUP] ORDER BY [Id])"));
			});
		}

		[Fact]
		public void DuplicateCopiesTheTickedPartsWithNewCodesOrNot()
		{
			TestEnv.WithMain(TestEnv.NewDataFolder(), main =>
			{
				TestEnv.CreateFile(main, "Dossier");
				int id = TestEnv.Add("ITEM", "Title", "Bail", "Code", "DOC0");
				TestEnv.Add("ITEMPEOPLELIST", "Id_Item", id);
				TestEnv.Add("EVENTJOURNAL", "Id_Ref", id);
				TestEnv.Field<EnterItemCtrl>(main, "EnterItemCtrl").Set(id, false);
				Run(main, "Menu_Tools_Duplicate_Click");

				int[] copies = ListForm.Table("SELECT [Id] FROM [ITEM] WHERE [Id]<>@p0 AND [Id_File]=@p1", id, AppLib.AppData.Id_File).Rows.Cast<System.Data.DataRow>().Select(r => System.Convert.ToInt32(r[0])).ToArray();
				Assert.Equal(2, copies.Length);
				// Three rows: the original's and one per copy; the journal row is not copied, as
				// that part was left unticked.
				Assert.Equal(3, DB.Command.RecordCount("ITEMPEOPLELIST"));
				Assert.Equal(1, DB.Command.RecordCount("EVENTJOURNAL"));
				string[] codes = new[] { id }.Concat(copies).Select(c => DB.Direct.GetField("ITEM", "Code", c).ToString()).ToArray();
				Assert.Equal(3, codes.Distinct().Count());
				Assert.All(copies, c => Assert.Equal("Bail", DB.Direct.GetField("ITEM", "Title", c).ToString()));

				// Without new codes, the copies keep the contract's code.
				Run(main, "Menu_Tools_Duplicate_Click", "", false);
				// Three: the original plus the two new copies that kept DOC0, while the first two
				// copies got codes of their own.
				Assert.Equal(3L, ListForm.Scalar("SELECT COUNT(*) FROM [ITEM] WHERE [Code]='DOC0'"));
			});
		}
	}
}
