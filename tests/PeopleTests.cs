using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldeNex.Contrats;
using PeldeNex.Contrats.Components;
using Xunit;

namespace Tests
{
	public class PeopleTests
	{
		static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		// Fills the first modal form of type F with fill, then clicks its Ok button.
		static void Answer<F>(Action<F> fill) where F : Form
		{
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				F f = Application.OpenForms.OfType<F>().FirstOrDefault(x => x.Modal);
				if (f == null) return;
				timer.Stop();
				fill(f);
				Field<Button>(f, "Btn_Ok").PerformClick();
			};
			timer.Start();
		}

		static int NewPeople(int file, string company, string name, string forename)
		{
			ListForm.Execute("INSERT INTO [PEOPLE] ([Id_File], [CompanyName], [Name], [ForeName]) VALUES (@p0, @p1, @p2, @p3)", file, company, name, forename);
			return Convert.ToInt32(ListForm.Scalar("SELECT MAX([Id]) FROM [PEOPLE]"));
		}

		[Fact]
		public void EnterPeople_SavesANewPersonWithTheProposedCode()
		{
			TestEnv.NewDataFolder();
			int file = TestEnv.NewFile("A");
			string code = null;
			Answer<EnterPeople>(f =>
			{
				code = Field<TextBox>(f, "Ed_Code").Text;
				Field<TextBox>(f, "Ed_Name").Text = "Martin";
				Field<TextBox>(f, "Ed_ForeName").Text = "Paul";
			});
			int id = -1;
			Assert.True(Dialog.EnterPeople.Show(ref id));
			Assert.NotEqual("", code);
			DataRow row = ListForm.Table("SELECT * FROM [PEOPLE] WHERE [Id]=@p0", id).Rows[0];
			Assert.Equal(new object[] { code, "Martin", "Paul", (long)file }, new[] { row["Code"], row["Name"], row["ForeName"], row["Id_File"] });
		}

		[Fact]
		public void EnterItemPeople_LinkShowsInTheContractPartiesUntilDeleted()
		{
			TestEnv.NewDataFolder();
			int file = TestEnv.NewFile("A");
			int item = DataBaseLib.DB.Tools.AddNewEmptyRecord("ITEM");
			ListForm.Execute("UPDATE [ITEM] SET [Id_File]=@p0 WHERE [Id]=@p1", file, item);
			int company = NewPeople(file, "ACME", "", "");
			Answer<EnterItemPeople>(f =>
			{
				Field<SelectPeopleCtrl>(f, "SelectPeopleCtrl").Id = company;
				Field<MiscCtrl.DataComboBox>(f, "Cb_Description").Text = "Client";
			});
			Assert.True(Dialog.EnterItemPeople.Show(-1, item));
			int link = Convert.ToInt32(ListForm.Scalar("SELECT [Id] FROM [ITEMPEOPLELIST] WHERE [Id_Item]=@p0 AND [Id_People]=@p1", item, company));

			using (Form host = new Form())
			{
				ItemPeopleListCtrl list = new ItemPeopleListCtrl { ItemId = item };
				host.Controls.Add(list);
				host.Show();
				list.RefreshList(link);
				DataGridView grid = Field<DataGridView>(list, "Grid");
				Assert.Equal(link, list.Id);
				Assert.Equal(new[] { "ACME (Client)" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Data"].Value.ToString()));

				Item.Peoples.Delete(link);
				list.RefreshList(link);
				Assert.Equal(-1, list.Id);
				Assert.Equal(0, grid.Rows.Count);
			}
		}

		[Fact]
		public void PeopleDesc_GivesTheCompanyElseCivilityNameAndForename()
		{
			TestEnv.NewDataFolder();
			int file = TestEnv.NewFile("A");
			int company = NewPeople(file, "ACME", "Durand", "Luc");
			int person = NewPeople(file, "", "Martin", "Paul");
			string sql = "SELECT " + Sql.Expression.People.Desc.ToString(false) + " FROM [PEOPLE] WHERE [Id]=@p0";
			Assert.Equal("ACME", ListForm.Scalar(sql, company));
			Assert.Equal("Martin Paul", ListForm.Scalar(sql, person));
		}
	}
}
