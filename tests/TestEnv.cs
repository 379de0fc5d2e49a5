using System;
using System.Data.SQLite;
using System.IO;
using DataBaseLib;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>A fresh data folder and database for a test, made the way the program makes them.</summary>
	public static class TestEnv
	{
		static string _Last;

		/// <summary>Points the data layer at a new temporary folder, creates and opens its database; no file open.</summary>
		public static string NewDataFolder()
		{
			DB.Connection.DBClose();
			if (_Last != null && Directory.Exists(_Last)) Directory.Delete(_Last, true);
			_Last = Path.Combine(Path.GetTempPath(), "contrats-test-" + Guid.NewGuid().ToString("N"));
			AppLib.AppData.DataDirectory = _Last;
			AppLib.AppData.Id_File = -1;
			AppLib.DataBase.Prepare();
			DB.Initialization();
			return _Last;
		}

		/// <summary>Adds a USERFILE row and makes it the open file; returns its Id.</summary>
		public static int NewFile(string title)
		{
			using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO [USERFILE] ([Title], [Add_Date], [Mod_Date]) VALUES (@t, @d, @d)", DB.Connection.DBConnection))
			{
				cmd.Parameters.AddWithValue("@t", title);
				cmd.Parameters.AddWithValue("@d", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				cmd.ExecuteNonQuery();
			}
			AppLib.AppData.Id_File = (int)DB.Connection.DBConnection.LastInsertRowId;
			return AppLib.AppData.Id_File;
		}
	}
}
