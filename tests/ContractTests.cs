/*
 * Drives the contract editor, the main tree and the category dialog of a live main window through
 * their private handlers, then reads the results back from the ITEM, TREE_CATEGORY and
 * EVENTJOURNAL tables. The helpers share that window: Enter fills and posts the editor, Categories
 * answers the category dialog while its menu handler runs, and ItemsUnder reads the category
 * branch of the tree. One test builds a MainTreeCtrl on its own form, changes the tables directly
 * and checks that each Update call drops the nodes that no longer match. The last test calls the
 * term and alarm rules directly, with no window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using PeldeNex.Contrats.Components;
using Xunit;

namespace Tests
{
	/// <summary>Contracts in the main window: the editor (EnterItemCtrl), the tree (MainTreeCtrl), categories, the trial limit; then the term and alarm rules.</summary>
	public class ContractTests
	{
		/// <summary>
		/// Returns one column of one ITEM row, or null once that row is gone, which the delete test
		/// relies on.
		/// </summary>
		static object Field(int id, string column) { return DB.Command.ExeScalar("SELECT [" + column + "] FROM [ITEM] WHERE [Id]=" + id); }

		// Ajouter, the fields typed, Enregistrer; returns the new contract's Id.
		static int Enter(EnterItemCtrl ed, string title, int category, DateTime start, int months)
		{
			// Ajouter comes first so the fields below fill a new contract rather than the one
			// shown; Enregistrer comes last, after every field is set.
			TestEnv.Call(ed, "Menu_Add_Click");
			TestEnv.Field<MiscCtrl.DataComboBox>(ed, "Cb_Title").Text = title;
			// An Id of -1 leaves the contract without a category.
			TestEnv.Field<MiscCtrl.SelectCategoryCtrl>(ed, "SelectCategoryCtrl").Id = category;
			TestEnv.Field<MiscCtrl.ModDateTimePicker>(ed, "DateTime_StartDate").Value = start;
			TestEnv.Field<MiscCtrl.NumComboBox>(ed, "cb_LengthMonth").Value = months;
			TestEnv.Call(ed, "Menu_Post_Click");
			return ed.Id;
		}

		// Paramètres › Catégories: adds the titles, or deletes the nodes with these titles, then OK.
		static void Categories(fMain main, string[] add, string[] delete)
		{
			// Every form shown during the menu call comes to this handler; any form that is not
			// the tree manager is accepted and left.
			TestEnv.Answer(f =>
			{
				CommonForm.TreeManager t = f as CommonForm.TreeManager;
				if (t == null) { TestEnv.Accept(f); return; }
				// Each title needs its own Ajouter click, then its text typed, before the next one
				// is added.
				foreach (string s in add) { t.Btn_Add.PerformClick(); t.Ed_Title.Text = s; }
				// First throws if no top-level node has that title, so a name missing from the
				// dialog fails the test here.
				foreach (string s in delete) { t.Tree.SelectedNode = t.Tree.Nodes.Cast<TreeNode>().First(n => n.Text == s); t.Btn_Delete.PerformClick(); }
				t.Btn_Ok.PerformClick();
			}, () => TestEnv.Call(main, "Menu_Parameters_Category_Click"));
		}

		static int CategoryId(string title) { return Convert.ToInt32(DB.Command.ExeScalar("SELECT [Id] FROM [TREE_CATEGORY] WHERE [NodeTitle]='" + title + "'")); }

		// The ids of the item nodes under the category node of that title (null when the category node is gone).
		static List<string> ItemsUnder(MainTreeCtrl tree, string title)
		{
			// Only the root node tagged "category" is searched, and only its direct children are
			// matched by title.
			TreeNode root = TestEnv.Field<TreeView>(tree, "TreeView").Nodes.Cast<TreeNode>().First(n => n.Tag.ToString() == "category");
			// The root is collapsed and expanded again on every call, before its children are
			// read, so a lookup made after the categories change reads the branch as it then
			// stands.
			root.Collapse();
			root.Expand();
			TreeNode node = root.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == title);
			// Item nodes carry the contract Id as their Name, which is why the tests compare
			// against Id strings.
			return node == null ? null : node.Nodes.Cast<TreeNode>().Where(n => n.Tag.ToString() == "item").Select(n => n.Name).ToList();
		}

		[Fact]
		public void EnteredContractIsSavedWithItsTermThenDeletedWithItsJournal()
		{
			TestEnv.WithMain(TestEnv.NewDataFolder(), main =>
			{
				TestEnv.CreateFile(main, "Dossier");
				EnterItemCtrl ed = TestEnv.Field<EnterItemCtrl>(main, "EnterItemCtrl");
				// A 13-month term from 31 January 2024 lands in February 2025, which has no 31st,
				// so the expected term date is 28 February 2025.
				int id = Enter(ed, "Maintenance", -1, new DateTime(2024, 1, 31), 13);

				Assert.Equal("Maintenance", Field(id, "Title"));
				// The test expects DOC1 as the code of the first contract in a new dossier.
				Assert.Equal("DOC1", Field(id, "Code"));
				Assert.Equal(new DateTime(2025, 2, 28), Convert.ToDateTime(Field(id, "TermDate")).Date);
				Assert.Equal(AppLib.AppData.Id_File, Convert.ToInt32(Field(id, "Id_File")));

				// A journal line tied to the contract checks that the delete also removes the rows
				// that refer to it.
				TestEnv.Add("EVENTJOURNAL", "Id_Ref", id, "EventDesc", "Appel");
				// The delete asks for confirmation, and Accept answers it.
				TestEnv.Answer(TestEnv.Accept, () => TestEnv.Call(ed, "Menu_Delete_Click"));

				Assert.Null(Field(id, "Id"));
				// COUNT comes back from SQLite as a long, so the expected value must be 0L for
				// Assert.Equal to match.
				Assert.Equal(0L, DB.Command.ExeScalar("SELECT COUNT(*) FROM [EVENTJOURNAL] WHERE [Id_Ref]=" + id));
				// After the delete the editor holds no contract, so its Id is -1.
				Assert.Equal(-1, ed.Id);
			});
		}

		[Fact]
		public void TreeListsContractsUnderTheirCategoryAndDeletedCategoriesLeaveThemWithout()
		{
			TestEnv.WithMain(TestEnv.NewDataFolder(), main =>
			{
				TestEnv.CreateFile(main, "Dossier");
				Categories(main, new[] { "Informatique", "Assurances", "Energie" }, new string[0]);
				EnterItemCtrl ed = TestEnv.Field<EnterItemCtrl>(main, "EnterItemCtrl");
				MainTreeCtrl tree = TestEnv.Field<MainTreeCtrl>(main, "MainTreeCtrl");
				// Each contract goes into its own category, so each category node should list
				// exactly one item.
				int a = Enter(ed, "A", CategoryId("Informatique"), DateTime.Today, 12);
				int b = Enter(ed, "B", CategoryId("Assurances"), DateTime.Today, 12);
				int c = Enter(ed, "C", CategoryId("Energie"), DateTime.Today, 12);

				Assert.Equal(new[] { a.ToString() }, ItemsUnder(tree, "Informatique"));
				Assert.Equal(new[] { b.ToString() }, ItemsUnder(tree, "Assurances"));

				// Two neighbouring categories at once: both nodes leave the tree and their contracts get -1.
				Categories(main, new string[0], new[] { "Assurances", "Energie" });
				// -1L, not -1: the column comes back as a long.
				Assert.Equal(-1L, Field(b, "Id_Category"));
				Assert.Equal(-1L, Field(c, "Id_Category"));
				Assert.Null(ItemsUnder(tree, "Assurances"));
				Assert.Null(ItemsUnder(tree, "Energie"));
				// The category that was not deleted keeps its node and its contract.
				Assert.Equal(new[] { a.ToString() }, ItemsUnder(tree, "Informatique"));
			});
		}

		[Fact]
		public void TreeDropsNeighbouringNodesThatLeaveTogether()
		{
			// No main window here: the dossier and its data are written straight to the tables.
			TestEnv.NewDataFolder();
			TestEnv.NewFile("Dossier");
			Status.TestAndAddDefault();
			int signed = Status.GetIdFromTitle("SIGNE"), project = Status.GetIdFromTitle("PROJET");
			// Each location gets its index as NodePos, so the three are ordered as listed; the Ids
			// are kept so the last one can be spared later.
			int[] places = new[] { "Bureau", "Dépôt", "Usine" }.Select((t, i) => TestEnv.Add("TREE_LOCATION", "NodeTitle", t, "NodeLevel", 0, "NodePos", i)).ToArray();
			int[] items = new[] { "A", "B", "C" }.Select(t => TestEnv.Add("ITEM", "Title", t, "Id_Status", signed)).ToArray();
			foreach (string name in new[] { "Durand", "Martin", "Petit" })
				TestEnv.Add("ITEMPEOPLELIST", "Id_Item", items[2], "Id_People", TestEnv.Add("PEOPLE", "Name", name));
			// The control is placed on a shown form before CreateTree runs, and the form is
			// disposed at the end of the block.
			using (Form host = new Form())
			{
				MainTreeCtrl tree = new MainTreeCtrl();
				host.Controls.Add(tree);
				host.Show();
				tree.CreateTree();
				TreeView view = TestEnv.Field<TreeView>(tree, "TreeView");
				Func<string, TreeNode> root = tag => view.Nodes.Cast<TreeNode>().First(n => n.Tag.ToString() == tag);
				Func<TreeNode, string[]> texts = node => node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();

				// The branch commands with no node selected do nothing.
				view.SelectedNode = null;
				TestEnv.Call(tree, "MenuStrip_Expand_Click");
				TestEnv.Call(tree, "MenuStrip_Collapse_Click");

				// All three contracts start with the same status, so the expanded status node
				// should hold three items.
				root("status").Expand();
				TreeNode signedNode = root("status").Nodes.Cast<TreeNode>().First(n => n.Text == "SIGNE");
				Assert.Equal(3, signedNode.Nodes.Count);
				Assert.Equal(new[] { "Durand", "Martin", "Petit" }, texts(root("people_physical")));

				// Every contract except the third moves to the other status, which should leave
				// one item under the first status node.
				ListForm.Execute("UPDATE [ITEM] SET [Id_Status]=@p0 WHERE [Id]<>@p1", project, items[2]);
				// Only the link to the last of the three people is kept, so the people branch
				// should keep one node.
				ListForm.Execute("DELETE FROM [ITEMPEOPLELIST] WHERE [Id_People] IN (SELECT [Id] FROM [PEOPLE] WHERE [Name]<>'Petit')");
				tree.UpdateItemsInTree();
				// The node object from before the update is reused, which shows that
				// UpdateItemsInTree removes children from the existing node.
				Assert.Equal(new[] { items[2].ToString() }, signedNode.Nodes.Cast<TreeNode>().Select(n => n.Name));
				Assert.Equal(new[] { "Petit" }, texts(root("people_physical")));

				// Both other statuses go at once, next to each other in the tree, so this checks
				// that removing one node does not make the update skip its neighbour.
				ListForm.Execute("DELETE FROM [STATUS] WHERE [Id]<>@p0", signed);
				tree.UpdateStatusNodes();
				Assert.Equal(new[] { "SIGNE" }, texts(root("status")));

				// The first two locations are deleted together for the same reason, leaving the
				// last one.
				ListForm.Execute("DELETE FROM [TREE_LOCATION] WHERE [Id]<>@p0", places[2]);
				tree.UpdateLocationNodes();
				Assert.Equal(new[] { "Usine" }, texts(root("location")));
			}
		}

		[Fact]
		public void TwentyFirstContractIsRefusedInTheTrial()
		{
			TestEnv.WithMain(TestEnv.NewDataFolder(), main =>
			{
				TestEnv.CreateFile(main, "Dossier");
				// Twenty contracts already exist in the open dossier before Ajouter is clicked.
				for (int i = 0; i < 20; i++) TestEnv.Add("ITEM");
				EnterItemCtrl ed = TestEnv.Field<EnterItemCtrl>(main, "EnterItemCtrl");
				List<string> shown = new List<string>();
				// Every form that opens is recorded by its caption and closed, so the refusal
				// message can be found afterwards.
				TestEnv.Answer(f => { shown.Add(f.Text); f.Close(); }, () => TestEnv.Call(ed, "Menu_Add_Click"));

				// The count stays at 20, so no twenty-first contract was written.
				Assert.Equal(20, TestEnv.Count("ITEM", AppLib.AppData.Id_File));
				Assert.Contains("Version d'évaluation", shown);
			});
		}

		[Fact]
		public void TermAndAlarmDaysAreSignedAndCountThirtyDaysAMonth()
		{
			// Adding one hour keeps every date below off a whole-day boundary: 10 days and an hour
			// ahead counts 10, and 6 days back from that point, 5 days and 23 hours in the past,
			// counts -5.
			DateTime now = DateTime.Now.AddHours(1);
			// A one-month term from 31 January 2024 is expected to end on 29 February, the last
			// day of that leap-year month.
			Assert.Equal(new DateTime(2024, 2, 29), Item.Term.Date(new DateTime(2024, 1, 31), 1));
			Assert.Equal(10, Item.Term.Days(now.AddDays(10)));
			Assert.Equal(-5, Item.Term.Days(now.AddDays(-6)));
			Assert.Equal("à terme dans 10 jours", Item.Term.Desc.Days(now.AddDays(10)));
			Assert.Equal("à terme depuis 5 jours", Item.Term.Desc.Days(now.AddDays(-6)));
			// A term at this moment is described as today rather than as 0 days.
			Assert.Equal("Aujourd'hui", Item.Term.Desc.Days(now));

			// The alarm of one month opens 30 days before the term and stays on once it is past.
			Assert.True(Item.Alarm.Check(now.AddDays(29), 1));
			// At 31 days the term is past the 30 days that one alarm month counts, so the alarm is
			// still closed.
			Assert.False(Item.Alarm.Check(now.AddDays(31), 1));
			Assert.True(Item.Alarm.Check(now.AddDays(-100), 1));
			Assert.Equal(29, Item.Alarm.Days(now.AddDays(29), 1));
			// With the alarm closed, its day count is 0.
			Assert.Equal(0, Item.Alarm.Days(now.AddDays(31), 1));
			// The term is 3 days and 23 hours past, so it is described as past by 3 days.
			Assert.Equal("à terme depuis 3 jours", Item.Alarm.Desc.Days(now.AddDays(-4), 1));
		}
	}
}
