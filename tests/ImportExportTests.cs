/*
 * Round-trips contracts and people through the export and import dialogs: data is exported to a
 * CSV file, the tables are emptied, the file is imported, and the rows must match what was read
 * before; a second import must change nothing. Answer fills whichever field-list dialog appears
 * and closes any other form, while Rows turns a query into pipe-joined strings so whole tables can
 * be compared with one assertion.
 */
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
		// Runs show while the export/import dialog is filled (file, every field) and the message boxes closed.
		static void Answer(string file, Func<bool> show)
		{
			// Set only from show's return value, so the assertion below fails if the dialog call
			// reports that nothing was done.
			bool shown = false;
			TestEnv.Answer(f =>
			{
				// The same handler serves both directions: the export dialog gets every field
				// checked, the import dialog only needs the file name.
				if (f is CommonForm.DataExportSelectFieldsList export)
				{
					for (int i = 0; i < export.Lst_Fields.Items.Count; i++) export.Lst_Fields.SetItemChecked(i, true);
					export.Ed_FileName.Text = file;
					export.Btn_Ok.PerformClick();
				}
				else if (f is CommonForm.DataImportSelectFieldsList import)
				{
					import.Ed_FileName.Text = file;
					import.Btn_Ok.PerformClick();
				}
				else f.Close();
			}, () => shown = show());
			Assert.True(shown);
		}

		static string[] Rows(string sql)
		{
			// Every query here is run with the open dossier's Id as its first parameter.
			return ListForm.Table(sql, AppLib.AppData.Id_File).Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString))).ToArray();
		}

		[Fact]
		public void ContractsComeBackAndDuplicatesAreSkipped()
		{
			string file = Path.Combine(TestEnv.NewDataFolder(), "contrats.csv");
			TestEnv.NewFile("Dossier");
			TestEnv.Add("STATUS", "Title", "En cours");
			int ended = TestEnv.Add("STATUS", "Title", "Résilié");
			DBTree.AddPathInTable("TREE_CATEGORY", "Assurances\\Auto", AppLib.AppData.Id_File);
			DBTree.AddPathInTable("TREE_LOCATION", "Bureau", AppLib.AppData.Id_File);
			int acme = TestEnv.Add("PEOPLE", "CompanyName", "Acme", "Code", "C1");
			int martin = TestEnv.Add("PEOPLE", "Name", "Martin", "ForeName", "Paul");
			// This contract has a status, a category path, a location, a date, an amount and a
			// flag, so each kind of field must survive the round trip.
			int bail = TestEnv.Add("ITEM", "Title", "Bail", "Code", "B1", "Id_Status", ended, "SignDate", new DateTime(2023, 4, 5), "AnnualCost", 1234.5m, "TacitRenewal", false,
				"Id_Category", DBTree.GetIdFromPath("TREE_CATEGORY", "Assurances\\Auto", AppLib.AppData.Id_File), "Id_Location", DBTree.GetIdFromPath("TREE_LOCATION", "Bureau", AppLib.AppData.Id_File));
			TestEnv.Add("ITEMPEOPLELIST", "Id_Item", bail, "Id_People", acme, "Pos", 1);
			TestEnv.Add("ITEMPEOPLELIST", "Id_Item", bail, "Id_People", martin, "Pos", 2);
			TestEnv.Add("ITEM", "Title", "Entretien", "NoContract", "E-7", "Id_Status", Status.GetFirstId());
			// The parties are gathered in Pos order, so the comparison also checks that their
			// order comes back unchanged.
			const string contracts = "SELECT [ITEM].[Code], [ITEM].[Title], [NoContract], [STATUS].[Title], [TREE_CATEGORY].[NodeFullPath], [TREE_LOCATION].[NodeFullPath], date([SignDate]), [AnnualCost], [TacitRenewal], "
				+ "(SELECT group_concat([Id_People]) FROM (SELECT [Id_People] FROM [ITEMPEOPLELIST] WHERE [Id_Item]=[ITEM].[Id] ORDER BY [Pos])) "
				+ "FROM [ITEM] LEFT JOIN [STATUS] ON [STATUS].[Id]=[Id_Status] LEFT JOIN [TREE_CATEGORY] ON [TREE_CATEGORY].[Id]=[Id_Category] LEFT JOIN [TREE_LOCATION] ON [TREE_LOCATION].[Id]=[Id_Location] "
				+ "WHERE [ITEM].[Id_File]=@p0 ORDER BY [ITEM].[Title]";
			string[] before = Rows(contracts);
			Assert.Equal(2, before.Length);

			Answer(file, () => Item.Data.Export.Dialog.Show("[ITEM].[Id_File]=" + AppLib.AppData.Id_File, ""));
			// Only contracts and their links are deleted; statuses, tree paths and people stay, so
			// the import has to reconnect contracts to the existing rows.
			DB.Command.DeleteDataInTableList(new[] { "ITEM", "ITEMPEOPLELIST" });
			Answer(file, () => Item.Data.Import.Dialog.Show());
			Assert.Equal(before, Rows(contracts));
			// The people count is still 2, so the import linked the parties to the existing rows
			// rather than adding new ones.
			Assert.Equal(2, DB.Command.RecordCount("[PEOPLE]"));

			// Importing the same file again: every line is already present.
			Answer(file, () => Item.Data.Import.Dialog.Show());
			// The rows are unchanged, so every line already present was skipped.
			Assert.Equal(before, Rows(contracts));
		}

		[Fact]
		public void PeopleComeBackAndDuplicatesAreSkipped()
		{
			string file = Path.Combine(TestEnv.NewDataFolder(), "personnes.csv");
			TestEnv.NewFile("Dossier");
			TestEnv.Add("PEOPLE", "CompanyName", "Acme", "Code", "C1", "City", "Lyon", "Email1", "contact@acme.test");
			TestEnv.Add("PEOPLE", "Civility", "M.", "Name", "Martin", "ForeName", "Paul", "PostCode", "69001");
			const string people = "SELECT [Code], [CompanyName], [Civility], [Name], [ForeName], [PostCode], [City], [Email1] FROM [PEOPLE] WHERE [Id_File]=@p0 ORDER BY [Id]";
			string[] before = Rows(people);
			Assert.Equal(2, before.Length);

			Answer(file, () => People.Data.Export.Dialog.Show("[PEOPLE].[Id_File]=" + AppLib.AppData.Id_File, ""));
			// All people are deleted, so the first import has to recreate both of them.
			DB.Command.DeleteDataInTableList(new[] { "PEOPLE" });
			Answer(file, () => People.Data.Import.Dialog.Show());
			Assert.Equal(before, Rows(people));

			Answer(file, () => People.Data.Import.Dialog.Show());
			// A second import of the same file must add no duplicate people.
			Assert.Equal(before, Rows(people));
		}
	}
}
