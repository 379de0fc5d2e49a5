using System;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	public class OwnClassesTests
	{
		static int StatusCount(int idFile)
		{
			return Convert.ToInt32(DB.Command.ExeScalar("SELECT COUNT(*) FROM [STATUS] WHERE [Id_File]=" + idFile));
		}

		[Fact]
		public void TestAndAddDefault_AddsTheThreeStatusesOnlyToAFileWithout()
		{
			TestEnv.NewDataFolder();
			int file = TestEnv.NewFile("A");
			Status.TestAndAddDefault();
			Assert.Equal(3, StatusCount(file));
			Assert.Equal(2L, DB.Command.ExeScalar("SELECT [Tag] FROM [STATUS] WHERE [Title]='SIGNE' AND [Id_File]=" + file));

			int other = TestEnv.NewFile("B");
			Status.Add("EN COURS", 2, "", System.Drawing.Color.Red, System.Drawing.Color.White);
			Status.TestAndAddDefault();
			Assert.Equal(1, StatusCount(other));
			Assert.Equal(3, StatusCount(file));
		}

		[Fact]
		public void GetIdFromTitle_FindsTheTitleElseTheFirstStatus()
		{
			TestEnv.NewDataFolder();
			TestEnv.NewFile("A");
			Assert.Equal(-1, Status.GetIdFromTitle("SIGNE"));
			Status.TestAndAddDefault();
			int first = Status.GetFirstId();
			int projet = Status.GetIdFromTitle("PROJET");
			Assert.NotEqual(first, projet);
			Assert.Equal("PROJET", DB.Direct.GetField("STATUS", "Title", projet).ToString());
			Assert.Equal(first, Status.GetIdFromTitle("inconnu"));
		}
	}
}
