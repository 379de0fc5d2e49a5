using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	/// <summary>The search form's criteria, the alarm count and the renewal of a contract.</summary>
	public class SearchTests
	{
		static int Add(string table, params object[] fieldValues)
		{
			int id = DB.Tools.AddNewEmptyRecord(table);
			DB.Direct.SetField(table, "Id_File", id, AppLib.AppData.Id_File);
			for (int i = 0; i < fieldValues.Length; i += 2) DB.Direct.SetField(table, (string)fieldValues[i], id, fieldValues[i + 1]);
			return id;
		}

		// Saves one criterion as the search form keeps it, opens the form and reads the titles it lists.
		static string[] Found(Action criterion)
		{
			Item.Data.Fields.Reset();
			Item.Data.Keyword.Save("");
			criterion();
			Item.Data.Fields.Save();
			using (PeldeNex.Contrats.ItemQueryList f = new PeldeNex.Contrats.ItemQueryList())
			{
				f.Show();
				DataGridView grid = f.Controls.Find("ItemListCtrl", true)[0].Controls.OfType<DataGridView>().First();
				string[] titles = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["Title"].ToString()).OrderBy(s => s).ToArray();
				f.Close();
				return titles;
			}
		}

		[Fact]
		public void QueryListFindsTheFileContractsMatchingEachCriterion()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("Autre");
			Add("ITEM", "Title", "Bail d'un autre dossier", "AnnualCost", 1200m, "Keyword", "loyer");
			TestEnv.NewFile("Dossier");
			int signed = Add("STATUS", "Title", "SIGNE", "Tag", 2), project = Add("STATUS", "Title", "PROJET", "Tag", 1);
			Add("ITEM", "Title", "Bail bureaux", "Id_Status", signed, "TermDate", new DateTime(2027, 7, 2), "AnnualCost", 1200m, "Keyword", "loyer");
			Add("ITEM", "Title", "Assurance", "Id_Status", project, "TermDate", new DateTime(2026, 1, 5), "AnnualCost", 850.5m, "Keyword", "vehicule");

			Assert.Equal(new[] { "Assurance", "Bail bureaux" }, Found(() => { }));
			Assert.Equal(new[] { "Bail bureaux" }, Found(() => Item.Data.Fields.Title = "Bail"));
			Assert.Equal(new[] { "Assurance" }, Found(() => Item.Data.Fields.StatusId = project));
			Assert.Equal(new[] { "Bail bureaux" }, Found(() => Item.Data.Fields.TermDate = new DateTime(2027, 7, 2)));
			Assert.Equal(new[] { "Assurance" }, Found(() => Item.Data.Fields.AnnualCost = 850.5m));
			Assert.Equal(new[] { "Bail bureaux" }, Found(() => Item.Data.Keyword.Save("loyer")));
		}

		[Fact]
		public void RenewalMovesTheContractOnByItsLengthAndOutOfTheAlarms()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("Autre");
			Add("ITEM", "Title", "Due elsewhere", "Id_Status", Add("STATUS", "Tag", 2), "TermDate", DateTime.Today.AddDays(-3));
			TestEnv.NewFile("Dossier");
			int signed = Add("STATUS", "Title", "SIGNE", "Tag", 2);
			DateTime start = DateTime.Today.AddMonths(-12).AddDays(-5);
			int past = Add("ITEM", "Title", "Bail", "Id_Status", signed, "StartDate", start, "TermDate", start.AddMonths(12), "Length_Month", 12);
			Add("ITEM", "Title", "Assurance", "Id_Status", signed, "TermDate", DateTime.Today.AddDays(10));
			Add("ITEM", "Title", "Entretien", "Id_Status", signed, "TermDate", DateTime.Today.AddDays(200));
			Assert.Equal(2, Item.Alarm.Calc.Count());

			// Answers the contract editor with Ok.
			Timer timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.OfType<PeldeNex.Contrats.EnterItem>().ToArray())
					f.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "Ok").PerformClick();
			};
			timer.Start();
			bool renewed = PeldeNex.Contrats.Dialog.EnterItem.Renewal.Show(past);
			timer.Stop();

			Assert.True(renewed);
			Assert.Equal(start.AddMonths(12), Item.Desc.GetStartDate(past));
			Assert.Equal(start.AddMonths(24), Item.Desc.GetTermDate(past));
			Assert.Equal(1, Item.Alarm.Calc.Count());
		}
	}
}
