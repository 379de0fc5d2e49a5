/*
 * Drives the person and contract-party dialogs with filled fields and an Ok click, then checks the
 * stored rows, the party list control and the SQL text fragments used to describe people. Answer
 * fills the dialog that show opens, clicks its Ok button and checks that show reported success.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PeldeNex.Contrats;
using PeldeNex.Contrats.Components;
using Xunit;

namespace Tests
{
	public class PeopleTests
	{
		// Runs show while its dialog is filled with fill, then confirmed with its Ok button.
		static void Answer(Action<Form> fill, Func<bool> show)
		{
			bool ok = false;
			// Ok is always clicked after fill, so each fill only has to set fields.
			TestEnv.Answer(f => { fill(f); TestEnv.Field<Button>(f, "Btn_Ok").PerformClick(); }, () => ok = show());
			Assert.True(ok);
		}

		[Fact]
		public void EnterPeople_SavesANewPersonWithTheProposedCodeAndTheRotatedPicture()
		{
			TestEnv.NewDataFolder();
			int file = TestEnv.NewFile("A");
			string code = null;
			int id = -1;
			Answer(f =>
			{
				// The code is read before anything is typed, so it is the code the dialog proposes
				// for a new person.
				code = TestEnv.Field<TextBox>(f, "Ed_Code").Text;
				TestEnv.Field<TextBox>(f, "Ed_Name").Text = "Martin";
				TestEnv.Field<TextBox>(f, "Ed_ForeName").Text = "Paul";
				MiscCtrl.Thumbs picture = TestEnv.Field<MiscCtrl.Thumbs>(f, "Thumbs_Image");
				// A blank 40 by 20 bitmap is placed and rotated before saving, and the test checks
				// that an image is stored.
				picture.Image = new System.Drawing.Bitmap(40, 20);
				picture.RotateImage();
			}, () => Dialog.EnterPeople.Show(ref id));
			Assert.NotEqual("", code);
			DataRow row = ListForm.Table("SELECT * FROM [PEOPLE] WHERE [Id]=@p0", id).Rows[0];
			// Id_File comes back from SQLite as a long, so the expected dossier Id is cast to
			// long.
			Assert.Equal(new object[] { code, "Martin", "Paul", (long)file }, new[] { row["Code"], row["Name"], row["ForeName"], row["Id_File"] });
			Assert.IsType<byte[]>(row["Img"]);
		}

		[Fact]
		public void EnterItemPeople_LinkShowsInTheContractPartiesUntilDeleted()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("A");
			int item = TestEnv.Add("ITEM");
			int company = TestEnv.Add("PEOPLE", "CompanyName", "ACME");
			Answer(f =>
			{
				// The party is picked by Id in the selector, and its role is typed as the
				// description.
				TestEnv.Field<SelectPeopleCtrl>(f, "SelectPeopleCtrl").Id = company;
				TestEnv.Field<MiscCtrl.DataComboBox>(f, "Cb_Description").Text = "Client";
			}, () => Dialog.EnterItemPeople.Show(-1, item));
			int link = Convert.ToInt32(ListForm.Scalar("SELECT [Id] FROM [ITEMPEOPLELIST] WHERE [Id_Item]=@p0 AND [Id_People]=@p1", item, company));

			using (Form host = new Form())
			{
				ItemPeopleListCtrl list = new ItemPeopleListCtrl { ItemId = item };
				host.Controls.Add(list);
				host.Show();
				// Refreshing with the link Id should select that link, so the control's Id equals
				// it.
				list.RefreshList(link);
				DataGridView grid = TestEnv.Field<DataGridView>(list, "Grid");
				Assert.Equal(link, list.Id);
				// The grid shows the company name followed by the role in parentheses.
				Assert.Equal(new[] { "ACME (Client)" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Data"].Value.ToString()));

				Item.Peoples.Delete(link);
				// The refresh asks for the deleted link, so no row is left to select and the Id
				// falls back to -1.
				list.RefreshList(link);
				Assert.Equal(-1, list.Id);
				Assert.Equal(0, grid.Rows.Count);
			}
		}

		[Fact]
		public void PeopleDesc_GivesTheCompanyElseCivilityNameAndForename()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("A");
			int company = TestEnv.Add("PEOPLE", "CompanyName", "ACME", "Name", "Durand", "ForeName", "Luc");
			// The company name is empty here, so the description falls back to the name followed
			// by the forename.
			int person = TestEnv.Add("PEOPLE", "CompanyName", "", "Name", "Martin", "ForeName", "Paul", "Phone1", "0102", "Email1", "paul@example.fr", "City", "Lyon");
			string sql = "SELECT " + Sql.Expression.People.Desc.ToString(false) + " FROM [PEOPLE] WHERE [Id]=@p0";
			// The first row has both a company and a person name; the company name wins.
			Assert.Equal("ACME", ListForm.Scalar(sql, company));
			Assert.Equal("Martin Paul", ListForm.Scalar(sql, person));

			// The multi-line forms without their alias fit in a WHERE clause.
			foreach (string lines in new[] { Sql.Expression.People.Desc.Phone.MultipleLines.ToString(false), Sql.Expression.People.Desc.Email.MultipleLines.ToString(false), Sql.Expression.People.Desc.City.MultipleLines.ToString(false) })
				Assert.Equal(1L, ListForm.Scalar("SELECT COUNT(*) FROM [PEOPLE] WHERE " + lines + " != ''"));

			// A contract's parties are listed by their position, not in the order they were linked.
			int item = TestEnv.Add("ITEM");
			// The links are inserted in reverse order of Pos, so the expected result shows that
			// ordering follows Pos.
			TestEnv.Add("ITEMPEOPLELIST", "Id_Item", item, "Id_People", person, "Pos", 2);
			TestEnv.Add("ITEMPEOPLELIST", "Id_Item", item, "Id_People", company, "Pos", 1);
			// Parties are joined with a semicolon and a space.
			Assert.Equal("ACME; Martin Paul", ListForm.Scalar("SELECT " + Sql.Expression.Item.People.Desc.ToString(false) + " FROM [ITEM] WHERE [Id]=@p0", item));
		}
	}
}
