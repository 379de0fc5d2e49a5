/*
 * Tests the contract search form's criteria and the alarm count, each test on a fresh database.
 * Found clears the shared search criteria and keyword, lets the caller set one criterion, saves
 * it, then opens the query list form and reads the sorted titles from its grid. Each call
 * therefore starts from empty criteria, so one assertion does not narrow the next. Each test also
 * fills a second file, "Autre", so the results show that only the open file's contracts are
 * searched or counted. The renewal test answers the modal contract editor through TestEnv.Answer.
 */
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
		// Saves one criterion as the search form keeps it, opens the form and reads the titles it lists.
		static string[] Found(Action criterion)
		{
			// Without this reset, a criterion set by an earlier call would still sit in
			// Item.Data.Fields and narrow this search.
			Item.Data.Fields.Reset();
			// The keyword is kept apart from Fields, so it is cleared on its own.
			Item.Data.Keyword.Save("");
			criterion();
			Item.Data.Fields.Save();
			using (PeldeNex.Contrats.ItemQueryList f = new PeldeNex.Contrats.ItemQueryList())
			{
				f.Show();
				// The grid is looked up under the control named ItemListCtrl among nested
				// children; [0] throws if the form has no such control.
				DataGridView grid = f.Controls.Find("ItemListCtrl", true)[0].Controls.OfType<DataGridView>().First();
				// Titles are sorted so that the assertions don't depend on the grid's row order.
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
			// This row has the same cost and keyword as "Bail bureaux", so any search that reached
			// beyond the open file would list it too.
			TestEnv.Add("ITEM", "Title", "Bail d'un autre dossier", "AnnualCost", 1200m, "Keyword", "loyer");
			TestEnv.NewFile("Dossier");
			int signed = TestEnv.Add("STATUS", "Title", "SIGNE", "Tag", 2), project = TestEnv.Add("STATUS", "Title", "PROJET", "Tag", 1);
			TestEnv.Add("ITEM", "Title", "Bail bureaux", "Id_Status", signed, "TermDate", new DateTime(2027, 7, 2), "AnnualCost", 1200m, "Keyword", "loyer");
			TestEnv.Add("ITEM", "Title", "Assurance", "Id_Status", project, "TermDate", new DateTime(2026, 1, 5), "AnnualCost", 850.5m, "Keyword", "vehicule");
			// This row has no term date, cost or keyword, so only the empty search, its status and
			// its own title find it.
			TestEnv.Add("ITEM", "Title", "Eau & gaz", "Id_Status", project);

			// With no criterion, the open file's three rows are listed and the other file's row is
			// not.
			Assert.Equal(new[] { "Assurance", "Bail bureaux", "Eau & gaz" }, Found(() => { }));
			// "Bail" also begins the other file's title, which is still left out.
			Assert.Equal(new[] { "Bail bureaux" }, Found(() => Item.Data.Fields.Title = "Bail"));
			Assert.Equal(new[] { "Assurance", "Eau & gaz" }, Found(() => Item.Data.Fields.StatusId = project));
			Assert.Equal(new[] { "Eau & gaz" }, Found(() => Item.Data.Fields.Title = "Eau &"));
			Assert.Equal(new[] { "Bail bureaux" }, Found(() => Item.Data.Fields.TermDate = new DateTime(2027, 7, 2)));
			Assert.Equal(new[] { "Assurance" }, Found(() => Item.Data.Fields.AnnualCost = 850.5m));
			// Both files hold "loyer" as keyword, and only the open file's contract is found.
			Assert.Equal(new[] { "Bail bureaux" }, Found(() => Item.Data.Keyword.Save("loyer")));

			// Keywords are looked for in the fields the user chose only.
			BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "KeywordFields", CommonLib.DataList.GetDefaultColumnsXml(new[] { "ItemTitle" }));
			// With the keyword fields narrowed to ItemTitle, "loyer", held only in Keyword, no
			// longer matches, while "bureaux", taken from the title, does.
			Assert.Empty(Found(() => Item.Data.Keyword.Save("loyer")));
			Assert.Equal(new[] { "Bail bureaux" }, Found(() => Item.Data.Keyword.Save("bureaux")));
		}

		[Fact]
		public void RenewalMovesTheContractOnByItsLengthAndOutOfTheAlarms()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("Autre");
			// An overdue contract in another file must stay out of the open file's alarm count.
			TestEnv.Add("ITEM", "Title", "Due elsewhere", "Id_Status", TestEnv.Add("STATUS", "Tag", 2), "TermDate", DateTime.Today.AddDays(-3));
			TestEnv.NewFile("Dossier");
			int signed = TestEnv.Add("STATUS", "Title", "SIGNE", "Tag", 2);
			// Start is a year and five days ago, so a twelve-month term ended five days ago and
			// "Bail" is due.
			DateTime start = DateTime.Today.AddMonths(-12).AddDays(-5);
			int past = TestEnv.Add("ITEM", "Title", "Bail", "Id_Status", signed, "StartDate", start, "TermDate", start.AddMonths(12), "Length_Month", 12);
			TestEnv.Add("ITEM", "Title", "Assurance", "Id_Status", signed, "TermDate", DateTime.Today.AddDays(10));
			TestEnv.Add("ITEM", "Title", "Entretien", "Id_Status", signed, "TermDate", DateTime.Today.AddDays(200));
			// "Bail" is one of these two, since renewing it brings the count down to one.
			Assert.Equal(2, Item.Alarm.Calc.Count());

			// Answers the contract editor with Ok.
			bool renewed = false;
			// Renewal.Show opens the editor modally, and the timer clicks its Btn_Ok once the
			// window is up; the value Show returns is kept.
			TestEnv.Answer(f => TestEnv.Field<Button>(f, "Btn_Ok").PerformClick(), () => renewed = PeldeNex.Contrats.Dialog.EnterItem.Renewal.Show(past));

			Assert.True(renewed);
			// Renewal moves the contract by its 12-month length: the new start is the old term,
			// start + 12 months, and the new term start + 24 months, about a year ahead, so the
			// contract drops out of the alarms.
			Assert.Equal(start.AddMonths(12), Item.Desc.GetStartDate(past));
			Assert.Equal(start.AddMonths(24), Item.Desc.GetTermDate(past));
			Assert.Equal(1, Item.Alarm.Calc.Count());
		}
	}
}
