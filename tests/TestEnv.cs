using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>The helpers the test classes share: a fresh data folder and database, rows, the program's members, its dialogs answered.</summary>
	public static class TestEnv
	{
		const BindingFlags NonPublicInstance = BindingFlags.NonPublic | BindingFlags.Instance;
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

		/// <summary>Adds a row of the open file with these field, value pairs; returns its Id.</summary>
		public static int Add(string table, params object[] fieldValues)
		{
			int id = DB.Tools.AddNewEmptyRecord(table);
			DB.Direct.SetField(table, "Id_File", id, AppLib.AppData.Id_File);
			for (int i = 0; i < fieldValues.Length; i += 2) DB.Direct.SetField(table, (string)fieldValues[i], id, fieldValues[i + 1]);
			return id;
		}

		public static int Count(string table, int file)
		{
			return Convert.ToInt32(DB.Command.ExeScalar("SELECT COUNT(*) FROM [" + table + "] WHERE [Id_File]=" + file));
		}

		/// <summary>A private field of o (a form's or a control's child control).</summary>
		public static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, NonPublicInstance).GetValue(o); }

		/// <summary>Calls a private method of o; an event handler gets (null, EventArgs.Empty).</summary>
		public static object Call(object o, string name)
		{
			MethodInfo m = o.GetType().GetMethod(name, NonPublicInstance);
			return m.Invoke(o, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
		}

		/// <summary>Runs run while a timer hands every modal window to answer (once each), from the window's own loop.</summary>
		public static void Answer(Action<Form> answer, Action run)
		{
			HashSet<Form> done = new HashSet<Form>();
			using (Timer t = new Timer { Interval = 200 })
			{
				t.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && done.Add(x)).ToArray())
						f.BeginInvoke((Action)(() => answer(f)));
				};
				t.Start();
				run();
			}
		}

		/// <summary>Clicks the window's OK / Oui button.</summary>
		public static void Accept(Form f)
		{
			if (f.AcceptButton is Button b) b.PerformClick(); else f.Close();
		}

		/// <summary>
		/// Starts the program as Program.Main and the message loop do, with the data folder given as the user gives it
		/// (the DataDirectory setting of the .config file, which fMain_Load reads); test gets the main window.
		/// </summary>
		public static void WithMain(string dataDir, Action<fMain> test)
		{
			KeyValueConfigurationCollection settings = LoadedSettings();
			settings.Remove("DataDirectory");
			settings.Add("DataDirectory", dataDir);
			fMain main = null;
			try
			{
				Assert.Equal(dataDir, ConfigurationManager.AppSettings["DataDirectory"]);
				AppLib.SoftwareDesc.Initialize("YOUR_PRODUCT_KEY", "PeldeNex Contrats", "Gestion et suivi de contrats", "contrats.exe", "contrats.db", "",
					"2.0.0.0", "39,90", "", "", AppLib.TLicence.Shareware, "https://www.vendor.example/product-page", "contact@vendor.example");
				GfxLib.Screen.InitScaleFactor();
				SplashLib.Splasher.Show(typeof(CommonForm.Splash));
				Answer(Accept, () =>
				{
					main = new fMain();
					main.Show();
					Call(main, "Timer_Start_Tick");
				});
				// The nag and the protection timers are stopped: their dialogs would come up during the test.
				Field<Timer>(main, "Timer_Shareware").Enabled = false;
				Field<Timer>(main, "Timer_Test").Enabled = false;
				test(main);
			}
			finally
			{
				if (main != null) main.Dispose();
				settings.Remove("DataDirectory");
			}
		}

		/// <summary>Fichier › Créer un dossier, the dialog filled with title (and password).</summary>
		public static void CreateFile(fMain main, string title, string password = "")
		{
			Answer(f =>
			{
				CommonForm.EnterUserFile d = (CommonForm.EnterUserFile)f;
				d.Ed_Title.Text = title;
				d.Ed_Password.Text = password;
				d.Btn_Ok.PerformClick();
			}, () => Call(main, "Menu_File_Create_Click"));
		}

		// The settings ConfigurationManager.AppSettings is made from. Mono reads the .config file once and never again
		// (its RefreshSection does nothing), so a test sets the value in that loaded copy.
		static KeyValueConfigurationCollection LoadedSettings()
		{
			// Reading a value makes Mono load the .config first.
			_ = ConfigurationManager.AppSettings["DataDirectory"];
			object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			return ((Configuration)system.GetType().GetField("cfg", NonPublicInstance).GetValue(system)).AppSettings.Settings;
		}
	}
}
