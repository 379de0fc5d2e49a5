using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	/// <summary>Outils › Sauvegarde and Outils › Dupliquer, as fMain calls them, with their dialogs answered from a timer.</summary>
	public class ToolsTests
	{
		static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

		// Runs run while a timer answers every modal window: the file dialog gets file, the duplication dialog
		// asks 2 copies with the parties only, any other window gets its default button (Oui / OK).
		static void Answer(string file, Action run)
		{
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray())
				{
					if (f is CommonForm.DuplicateRecord d)
					{
						d.Ed_Count.Value = 2;
						for (int i = 0; i < d.Lst_Items.Items.Count; i++) d.Lst_Items.SetItemChecked(i, i == 0);
					}
					ComboBox name = All(f).OfType<ComboBox>().LastOrDefault(c => c.GetType() == typeof(ComboBox));
					if (name != null) name.Text = file;
					if (f.AcceptButton is Button b) b.PerformClick(); else f.Close();
				}
			};
			timer.Start();
			try { run(); } finally { timer.Dispose(); }
		}

		static int AddItem(string title)
		{
			int id = DB.Tools.AddNewEmptyRecord("ITEM");
			DB.Direct.SetField("ITEM", "Id_File", id, AppLib.AppData.Id_File);
			DB.Direct.SetField("ITEM", "Title", id, title);
			return id;
		}

		[Fact]
		public void RestoreBringsBackTheSavedContractAndFiles()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("Dossier");
			int id = AddItem("Avant");
			string image = Location.DataImagesPath() + "Doc1.jpg", file = Location.DataBackupPath() + "TEST_BACKUP_1.bkp";
			File.WriteAllText(image, "x");
			Answer(file, () => Backup.BackupExe(file));

			DB.Direct.SetField("ITEM", "Title", id, "Après");
			File.Delete(image);
			File.WriteAllText(Location.DataFilesPath() + "file9.f", "y");
			bool restored = false;
			Answer(file, () => restored = Backup.RestoreExe());

			Assert.True(restored);
			Assert.Equal("Avant", DB.Direct.GetField("ITEM", "Title", id).ToString());
			Assert.True(File.Exists(image));
			Assert.False(File.Exists(Location.DataFilesPath() + "file9.f"));
			Assert.Equal("Sauvegarde Restauration", DB.Command.ExeScalar("SELECT group_concat([Operation], ' ') FROM (SELECT [Operation] FROM [BACKUP] ORDER BY [Id])"));
		}

		[Fact]
		public void DuplicateCopiesTheTickedPartsWithNewCodes()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("Dossier");
			int id = AddItem("Bail");
			DB.Direct.SetField("ITEM", "Code", id, "DOC0");
			DB.Direct.SetField("ITEMPEOPLELIST", "Id_Item", DB.Tools.AddNewEmptyRecord("ITEMPEOPLELIST"), id);
			DB.Direct.SetField("EVENTJOURNAL", "Id_Ref", DB.Tools.AddNewEmptyRecord("EVENTJOURNAL"), id);

			int[] copies = null;
			Answer("", () =>
			{
				int count = 1;
				bool withDocument = false;
				Assert.True(CommonForm.Dialog.DuplicateRecord.Show("Duplication", ref Item.Data.Duplicate.XmlItemModel, ref count, ref withDocument));
				copies = Item.Data.Duplicate.Start(id, Item.Data.Duplicate.XmlItemModel, count, withDocument);
			});

			Assert.Equal(2, copies.Length);
			Assert.Equal(3, DB.Command.RecordCount("ITEMPEOPLELIST"));
			Assert.Equal(1, DB.Command.RecordCount("EVENTJOURNAL"));
			string[] codes = new[] { id }.Concat(copies).Select(c => DB.Direct.GetField("ITEM", "Code", c).ToString()).ToArray();
			Assert.Equal(3, codes.Distinct().Count());
			Assert.All(copies, c => Assert.Equal("Bail", DB.Direct.GetField("ITEM", "Title", c).ToString()));
		}
	}
}
