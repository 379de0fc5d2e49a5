using System.Data.SQLite;
using DataBaseLib;
using Xunit;

namespace Tests
{
	public class CommonLibTests
	{
		// ImportData fills NodeFullPath and finds a contract's category through these two helpers.
		[Fact]
		public void TreePathFollowsNodePosAndNodeLevel()
		{
			TestEnv.NewDataFolder();
			int f = TestEnv.NewFile("Dossier");
			string rows = "(1,@f,'Bureau',0,1),(2,@f,'Assurances',1,2),(3,@f,'Auto',2,3),(4,@f,'Banque',1,4),(5,@f,'Maison',0,5)";
			using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO [TREE_CATEGORY] ([Id],[Id_File],[NodeTitle],[NodeLevel],[NodePos]) VALUES " + rows, DB.Connection.DBConnection))
			{
				cmd.Parameters.AddWithValue("@f", f);
				cmd.ExecuteNonQuery();
			}
			Assert.Equal("Bureau\\Assurances\\Auto", CommonLib.Tree.GetPathFromId(f, "TREE_CATEGORY", 3));
			Assert.Equal(4, CommonLib.Tree.GetIdFromPath(f, "TREE_CATEGORY", "Bureau\\Banque"));
			Assert.Equal(-1, CommonLib.Tree.GetIdFromPath(f, "TREE_CATEGORY", "Maison\\Banque"));
		}
	}
}
