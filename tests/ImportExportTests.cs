using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	/// <summary>Outils › Exporter / Importer: Item.Data and People.Data through the field-list dialogs, answered from a timer.</summary>
	public class ImportExportTests
	{
		static int Add(string table, params object[] fieldValues)
		{
			int id = DB.Tools.AddNewEmptyRecord(table);
			DB.Direct.SetField(table, "Id_File", id, AppLib.AppData.Id_File);
			for (int i = 0; i < fieldValues.Length; i += 2) DB.Direct.SetField(table, (string)fieldValues[i], id, fieldValues[i + 1]);
			return id;
		}

		// Runs show while a timer fills the export/import dialog (file, every field) and closes the message boxes.
		static void Answer(string file, Func<bool> show)
		{
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (f is CommonForm.DataExportSelectFieldsList x)
					{
						for (int i = 0; i < x.Lst_Fields.Items.Count; i++) x.Lst_Fields.SetItemChecked(i, true);
						x.Ed_FileName.Text = file;
						x.Btn_Ok.PerformClick();
					}
					else if (f is CommonForm.DataImportSelectFieldsList m)
					{
						m.Ed_FileName.Text = file;
						m.Btn_Ok.PerformClick();
					}
					else if (f.Modal) f.Close();
				}
			};
			timer.Start();
			Assert.True(show());
			timer.Stop();
		}

		static string[] Rows(string sql)
		{
			System.Collections.Generic.List<string> rows = new System.Collections.Generic.List<string>();
			using (System.Data.SQLite.SQLiteCommand c = new System.Data.SQLite.SQLiteCommand(sql, DB.Connection.DBConnection))
			{
				c.Parameters.AddWithValue("@p0", AppLib.AppData.Id_File);
				using (System.Data.SQLite.SQLiteDataReader r = c.ExecuteReader())
					while (r.Read()) rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))));
			}
			return rows.ToArray();
		}

		[Fact]
		public void ContractsComeBackAndDuplicatesAreSkipped()
		{
			string file = Path.Combine(TestEnv.NewDataFolder(), "contrats.csv");
			TestEnv.NewFile("Dossier");
			Add("STATUS", "Title", "En cours");
			int ended = Add("STATUS", "Title", "Résilié");
			DBTree.AddPathInTable("TREE_CATEGORY", "Assurances\\Auto", AppLib.AppData.Id_File);
			DBTree.AddPathInTable("TREE_LOCATION", "Bureau", AppLib.AppData.Id_File);
			int acme = Add("PEOPLE", "CompanyName", "Acme", "Code", "C1");
			int martin = Add("PEOPLE", "Name", "Martin", "ForeName", "Paul");
			int bail = Add("ITEM", "Title", "Bail", "Code", "B1", "Id_Status", ended, "SignDate", new DateTime(2023, 4, 5), "AnnualCost", 1234.5m, "TacitRenewal", false,
				"Id_Category", DBTree.GetIdFromPath("TREE_CATEGORY", "Assurances\\Auto", AppLib.AppData.Id_File), "Id_Location", DBTree.GetIdFromPath("TREE_LOCATION", "Bureau", AppLib.AppData.Id_File));
			Add("ITEMPEOPLELIST", "Id_Item", bail, "Id_People", acme, "Pos", 1);
			Add("ITEMPEOPLELIST", "Id_Item", bail, "Id_People", martin, "Pos", 2);
			Add("ITEM", "Title", "Entretien", "NoContract", "E-7", "Id_Status", Status.GetFirstId());
			const string contracts = "SELECT [ITEM].[Code], [ITEM].[Title], [NoContract], [STATUS].[Title], [TREE_CATEGORY].[NodeFullPath], [TREE_LOCATION].[NodeFullPath], date([SignDate]), [AnnualCost], [TacitRenewal], "
				+ "(SELECT group_concat([Id_People]) FROM (SELECT [Id_People] FROM [ITEMPEOPLELIST] WHERE [Id_Item]=[ITEM].[Id] ORDER BY [Pos])) "
				+ "FROM [ITEM] LEFT JOIN [STATUS] ON [STATUS].[Id]=[Id_Status] LEFT JOIN [TREE_CATEGORY] ON [TREE_CATEGORY].[Id]=[Id_Category] LEFT JOIN [TREE_LOCATION] ON [TREE_LOCATION].[Id]=[Id_Location] "
				+ "WHERE [ITEM].[Id_File]=@p0 ORDER BY [ITEM].[Title]";
			string[] before = Rows(contracts);

			Answer(file, () => Item.Data.Export.Dialog.Show("[ITEM].[Id_File]=" + AppLib.AppData.Id_File, ""));
			DB.Command.DeleteDataInTableList(new[] { "ITEM", "ITEMPEOPLELIST" });
			Answer(file, () => Item.Data.Import.Dialog.Show());
			Assert.Equal(before, Rows(contracts));
			Assert.Equal(2, DB.Command.RecordCount("[PEOPLE]"));

			// Importing the same file again: every line is already present.
			Answer(file, () => Item.Data.Import.Dialog.Show());
			Assert.Equal(before, Rows(contracts));
		}

		[Fact]
		public void PeopleComeBackAndDuplicatesAreSkipped()
		{
			string file = Path.Combine(TestEnv.NewDataFolder(), "personnes.csv");
			TestEnv.NewFile("Dossier");
			Add("PEOPLE", "CompanyName", "Acme", "Code", "C1", "City", "Lyon", "Email1", "contact@acme.test");
			Add("PEOPLE", "Civility", "M.", "Name", "Martin", "ForeName", "Paul", "PostCode", "69001");
			const string people = "SELECT [Code], [CompanyName], [Civility], [Name], [ForeName], [PostCode], [City], [Email1] FROM [PEOPLE] WHERE [Id_File]=@p0 ORDER BY [Id]";
			string[] before = Rows(people);

			Answer(file, () => People.Data.Export.Dialog.Show("[PEOPLE].[Id_File]=" + AppLib.AppData.Id_File, ""));
			DB.Command.DeleteDataInTableList(new[] { "PEOPLE" });
			Answer(file, () => People.Data.Import.Dialog.Show());
			Assert.Equal(before, Rows(people));

			Answer(file, () => People.Data.Import.Dialog.Show());
			Assert.Equal(before, Rows(people));
		}
	}
}
