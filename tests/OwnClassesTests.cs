/*
 * Checks three helpers that work without any window: the default statuses a dossier receives, the
 * saved choice about the window position, and the lookup of a status Id by its title.
 */
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	public class OwnClassesTests
	{
		[Fact]
		public void TestAndAddDefault_AddsTheThreeStatusesOnlyToAFileWithout()
		{
			TestEnv.NewDataFolder();
			int file = TestEnv.NewFile("A");
			Status.TestAndAddDefault();
			Assert.Equal(3, TestEnv.Count("STATUS", file));
			Assert.Equal(2L, DB.Command.ExeScalar("SELECT [Tag] FROM [STATUS] WHERE [Title]='SIGNE' AND [Id_File]=" + file));

			int other = TestEnv.NewFile("B");
			// The second dossier already has a status of its own, so the defaults are not added to
			// it.
			TestEnv.Add("STATUS", "Title", "EN COURS", "Tag", 2);
			Status.TestAndAddDefault();
			Assert.Equal(1, TestEnv.Count("STATUS", other));
			// The first dossier still has three, so the call added nothing there either.
			Assert.Equal(3, TestEnv.Count("STATUS", file));
		}

		[Fact]
		public void Config_KeepsTheChoiceNotToSaveTheWindowPosition()
		{
			Config.SaveMainFormPosition = false;
			Config.Save();
			Config.SaveMainFormPosition = true;
			Config.Load();
			Assert.False(Config.SaveMainFormPosition);
			Config.SaveMainFormPosition = true;
			// The setting is saved back as true so the saved configuration is left as it was.
			Config.Save();
		}

		[Fact]
		public void GetIdFromTitle_FindsTheTitleElseTheFirstStatus()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("A");
			// Before the defaults exist the lookup finds nothing and returns -1.
			Assert.Equal(-1, Status.GetIdFromTitle("SIGNE"));
			Status.TestAndAddDefault();
			int first = Status.GetFirstId();
			int projet = Status.GetIdFromTitle("PROJET");
			Assert.NotEqual(first, projet);
			Assert.Equal("PROJET", DB.Direct.GetField("STATUS", "Title", projet).ToString());
			// An unknown title falls back to the first status, not to -1.
			Assert.Equal(first, Status.GetIdFromTitle("inconnu"));
		}
	}
}
