/*
 * Checks the data layer below the windows: deleting every table and stored document, recognising
 * the sample database, keeping settings per dossier, and the SQL fragments that pick contracts
 * whose alarm is due. Each test starts from a new data folder; AddItem writes a contract row and
 * Titles runs a WHERE fragment against the shared contract FROM clause, returning the matching
 * titles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	public class DataLayerTests
	{
		static int AddItem(string title, int status, DateTime term, bool alarm)
		{
			// The term date and the alarm flag are the two fields the alarm expressions test.
			return TestEnv.Add("ITEM", "Title", title, "Id_Status", status, "TermDate", term, "Alarm_Active", alarm);
		}

		static List<string> Titles(string where)
		{
			List<string> titles = new List<string>();
			// DISTINCT with ORDER BY gives each title once, in alphabetical order, so the results
			// can be compared with a fixed array.
			DB.QueryDataSet q = new DB.QueryDataSet("SELECT DISTINCT [ITEM].[Title] " + Sql.Expression.Item.Command.From.ToString() + " WHERE " + where + " ORDER BY [ITEM].[Title]");
			q.Open();
			// Rows are read one by one until Eof; the query is disposed only after every title has
			// been copied out.
			for (; !q.Eof; q.Next()) titles.Add(q.GetField("Title").ToString());
			q.Dispose();
			return titles;
		}

		[Fact]
		public void DeleteAllEmptiesTablesAndDocuments()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("Dossier");
			TestEnv.Add("ITEM", "Title", "Contrat", "Id_Status", TestEnv.Add("STATUS", "Tag", 2));
			// A per-file setting is stored as well, so the delete has to clear settings besides
			// contracts and statuses.
			BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Prefix", "C");
			string image = Location.DataImagesPath() + "Doc1.jpg";
			File.WriteAllText(image, "x");

			// DeleteAll is expected to report success and to remove the image file from the images
			// folder along with the table rows.
			Assert.True(Data.DeleteAll());

			foreach (string table in new[] { "USERFILE", "ITEM", "STATUS", "OBJECT_VAL_STRING", "OBJECT_CLASS" })
				Assert.Equal(0, DB.Command.RecordCount(table));
			Assert.False(File.Exists(image));
		}

		[Fact]
		public void IsDemoDataBaseKnowsTheSampleOnly()
		{
			// A new database holds the sample, as Prepare writes it.
			TestEnv.NewDataFolder();
			Assert.True(Data.IsDemoDataBase());

			// Renaming contract 2 is enough to make the database no longer count as the sample.
			DB.Direct.SetField("ITEM", "Title", 2, "Autre");
			Assert.False(Data.IsDemoDataBase());
			DB.Direct.SetField("ITEM", "Title", 2, "Forfait internet");
			// Id_File is set to 1 before the add, so the extra contract is placed in dossier 1.
			AppLib.AppData.Id_File = 1;
			int third = TestEnv.Add("ITEM", "Title", "Troisième");
			Assert.False(Data.IsDemoDataBase());
			DB.Command.DeleteRecord("ITEM", third);
			// With the extra row deleted and the title restored, the check passes again.
			Assert.True(Data.IsDemoDataBase());

			// What the button Effacer les données de démonstration runs.
			Assert.True(Data.DeleteAll());
			Assert.False(Data.IsDemoDataBase());
		}

		[Fact]
		public void PropertySettingBelongsToItsFile()
		{
			TestEnv.NewDataFolder();
			int first = TestEnv.NewFile("Premier");
			int second = TestEnv.NewFile("Second");
			AppLib.AppData.Id_File = first;
			PeldeNex.Contrats.Properties.MainTree.Order.Set("[ITEM].[Title], [ITEM].[Code]");
			Assert.Equal("[ITEM].[Title], [ITEM].[Code]", PeldeNex.Contrats.Properties.MainTree.Order.Get());
			AppLib.AppData.Id_File = second;
			// The second dossier never had the order set, so it still returns Code then Title, and
			// setting the first dossier leaves it alone.
			Assert.Equal("[ITEM].[Code], [ITEM].[Title]", PeldeNex.Contrats.Properties.MainTree.Order.Get());
		}

		[Fact]
		public void AlarmExpressionsPickDueContracts()
		{
			TestEnv.NewDataFolder();
			int file = TestEnv.NewFile("Dossier");
			// The two statuses differ only by Tag: 2 for the contracts expected to raise alarms, 1
			// for the one expected to be left out.
			int signed = TestEnv.Add("STATUS", "Tag", 2), project = TestEnv.Add("STATUS", "Tag", 1);
			AddItem("a-current", signed, DateTime.Today.AddDays(10), true);
			AddItem("b-term", signed, DateTime.Today.AddDays(-5), true);
			AddItem("c-alarm-off", signed, DateTime.Today.AddDays(10), false);
			AddItem("d-project", project, DateTime.Today.AddDays(10), true);
			// Only a-current (due in 10 days) and b-term (5 days past) should count: c has its
			// alarm off, d has the Tag 1 status, and e is due too far ahead.
			AddItem("e-far", signed, DateTime.Today.AddDays(100), true);

			Assert.Equal(new[] { "a-current", "b-term" }, Titles(Sql.Expression.Item.Alarm.Command.Where.ToString()));
			Assert.Equal(new[] { "a-current" }, Titles(Sql.Expression.Item.Alarm.Command.Where.Current.ToString()));
			Assert.Equal(new[] { "b-term" }, Titles(Sql.Expression.Item.Alarm.Command.Where.Term.ToString()));
			string counts = Sql.Expression.Item.Alarm.Aggregate.Count.ToString() + ", " + Sql.Expression.Item.Alarm.Aggregate.Count.Current.ToString() + ", " + Sql.Expression.Item.Alarm.Aggregate.Count.Term.ToString();
			// The three counts are read as columns of the dossier's own USERFILE row, by the
			// aliases the aggregates give them.
			DB.QueryDataSet q = new DB.QueryDataSet("SELECT " + counts + " FROM [USERFILE] WHERE [USERFILE].[Id]=" + file);
			q.Open();
			// SQLite returns the counts as long, so the expected values are long as well.
			Assert.Equal(new long[] { 2, 1, 1 }, new[] { (long)q.GetField("ItemAlarmCount"), (long)q.GetField("CurrentItemAlarmCount"), (long)q.GetField("TermItemAlarmCount") });
		}
	}
}
