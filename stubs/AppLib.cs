// Replacement for the maker's absent AppLib library: a small own implementation of the product
// description, the application state, the application paths and the preparation of the database.
using System;
using System.Configuration;
using System.IO;
using IOPath = System.IO.Path;

namespace AppLib
{
	public enum TLicence { Shareware }

	public static class SoftwareDesc
	{
		static string _Version = "", _Price = "";
		public static string DataBaseFileName = "contrats.db";
		public static TLicence Licence;

		public static void Initialize(string productKey, string softName, string description, string exeName, string dbFileName,
			string p6, string version, string price, string p9, string p10, TLicence licence, string webSite, string email)
		{
			SoftName = softName; DataBaseFileName = dbFileName; _Version = version ?? "";
			_Price = price; Licence = licence; WebSite = webSite; Email = email;
		}

		public static string SoftName { get; private set; } = "";
		public static string WebSite { get; private set; } = "";
		public static string Email { get; private set; } = "";
		/// <summary>State string built by the program for the licence code.</summary>
		public static string GString { get; set; } = "";

		public static string GetTitle() { return GetTitle(true); }
		/// <summary>Name and version; withLicence adds the kind of licence (e.g. "Shareware").</summary>
		public static string GetTitle(bool withLicence) { return SoftName + " " + GetShortVersionString() + (withLicence ? " " + Licence : ""); }
		public static string GetShortVersionString()
		{
			string[] parts = _Version.Split('.');
			return parts.Length >= 2 ? parts[0] + "." + parts[1] : _Version;
		}
		public static string GetPriceWithCurrencySymbol() { return _Price + " €"; }
		public static string GetCopyrightString() { return "Copyright © " + DateTime.Now.Year + " " + SoftName; }
	}

	public static class AppData
	{
		public static int Id_File { get; set; } = -1;
		public static string SoftwareRegKey { get { return @"Software\PeldeNex\" + (SoftwareDesc.SoftName == "" ? "PeldeNex Contrats" : SoftwareDesc.SoftName); } }
		public static Path.DataLocationDir DataLocationDir { get; set; } = Path.DataLocationDir.Root;
		static string _DataDirectory;
		/// <summary>The data folder (database in SQLite/, documents in Images/, Files/, Pdf/, backups in Backup/).</summary>
		public static string DataDirectory
		{
			get { return _DataDirectory ?? Location.GetDataDir(); }
			set { _DataDirectory = value; }
		}
		public static bool bart { get; set; }
		public static bool CloseBart { get; set; }

		public static class Location
		{
			public static Path.DataLocationDir GetDataLoc() { return DataLocationDir; }

			/// <summary>
			/// The data folder for the current kind: beside the exe (Application), else the folder named by the
			/// "DataDirectory" setting of the .config file, else the one ImportData.exe proposes under the user's home.
			/// </summary>
			public static string GetDataDir()
			{
				if (DataLocationDir == Path.DataLocationDir.Application) return Path.Software() + "Data";
				string dir = ConfigurationManager.AppSettings["DataDirectory"];
				if (!string.IsNullOrEmpty(dir)) return dir;
				return IOPath.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Données VelviRel Software Development", "PeldeNex Contrats", "Data");
			}

			/// <summary>Nothing to re-index: the data folder is resolved on every use.</summary>
			public static void SetDataDirReIndex(bool value) { }
		}
	}

	public static class Path
	{
		public enum DataLocationDir { Root, Application }

		/// <summary>"DataLocationDir" setting (Root or Application) of the .config file beside the exe, else current.</summary>
		public static DataLocationDir GetDataLocationDirFromIniFile(DataLocationDir current)
		{
			DataLocationDir result;
			return Enum.TryParse(ConfigurationManager.AppSettings["DataLocationDir"], true, out result) ? result : current;
		}

		/// <summary>Folder of the program, with a trailing separator.</summary>
		public static string Software()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			return dir.EndsWith(IOPath.DirectorySeparatorChar.ToString()) ? dir : dir + IOPath.DirectorySeparatorChar;
		}

		/// <summary>Folder of the shipped models and schema, with a trailing separator.</summary>
		public static string DataModel() { return Software() + "DataModel" + IOPath.DirectorySeparatorChar; }
	}

	public static class Application
	{
		public static bool FirstLaunch { get; set; }
	}

	public static class DataBase
	{
		/// <summary>Demo database flag.</summary>
		public static bool DM { get; set; }

		/// <summary>
		/// Creates the data folder and its sub-folders and, when the database file is absent, creates it from
		/// DataModel/contrats.sql with the sample dossier of DataModel/contrats_demo.sql.
		/// </summary>
		public static void Prepare()
		{
			foreach (string dir in new[] { DataBaseLib.Location.DataBaseDir(), DataBaseLib.Location.DataImagesPath(),
				DataBaseLib.Location.DataFilesPath(), DataBaseLib.Location.DataPdfFilesPath(), DataBaseLib.Location.DataBackupPath() })
				Directory.CreateDirectory(dir);
			string file = DataBaseLib.Location.DataBasePath();
			if (File.Exists(file)) return;
			using (var con = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
			{
				con.Open();
				using (var cmd = con.CreateCommand())
				{
					cmd.CommandText = File.ReadAllText(Path.DataModel() + "contrats.sql") + File.ReadAllText(Path.DataModel() + "contrats_demo.sql");
					cmd.ExecuteNonQuery();
				}
			}
		}
	}

	/// <summary>Usage hooks of the maker's licence code; nothing here reads what they were told.</summary>
	public static class Execute
	{
		public static void OpenDlg() { }
		public static void Inc() { }
		public static void Version(string key) { }
	}

	public static class Update
	{
		public class Data { public string Url = ""; public string Version = ""; }

		/// <summary>Reads the latest version from the update address (the check of MiscCtrl.UpdateVersionBtnCtrl),
		/// says whether it is newer than the running one, and returns true when the user asks for its page (data.Url).</summary>
		public static bool SearchUpdateDlg(ref Data data)
		{
			MiscCtrl.UpdateVersionBtnCtrl.UpdateData latest = MiscCtrl.UpdateVersionBtnCtrl.Fetch();
			data.Url = latest.Url; data.Version = latest.Version;
			string current = SoftwareDesc.GetShortVersionString(), title = "Mise à jour de " + SoftwareDesc.SoftName;
			if (latest.Version == "")
				CommonLib.Box.Info(title, "Impossible de connaître la dernière version disponible.", false);
			else if (!MiscCtrl.UpdateVersionBtnCtrl.IsNewer(latest.Version, current))
				CommonLib.Box.Info(title, "Aucune mise à jour n'est disponible : la version " + current + " est la plus récente.", false);
			else
				return CommonLib.Dialog.ConfirmMsg(title, "La version " + latest.Version + " est disponible (vous utilisez la version " + current + ").\n"
					+ "Voulez-vous ouvrir sa page de téléchargement ?");
			return false;
		}
	}
}
