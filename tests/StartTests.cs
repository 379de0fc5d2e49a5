using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataBaseLib;
using PeldeNex.Contrats;
using Xunit;

namespace Tests
{
	/// <summary>contrats.exe's start: Program's steps, fMain_Load and Timer_Start_Tick, on a data folder of the test's own.</summary>
	public class StartTests
	{
		const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

		internal static T Field<T>(fMain f, string name) { return (T)typeof(fMain).GetField(name, Any).GetValue(f); }
		internal static void Call(fMain f, string handler) { typeof(fMain).GetMethod(handler, Any).Invoke(f, new object[] { null, EventArgs.Empty }); }

		/// <summary>Runs run while a timer hands every modal window to answer (once each), from the window's own loop.</summary>
		internal static void Answer(Action<Form> answer, Action run)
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
		internal static void Accept(Form f)
		{
			if (f.AcceptButton is Button b) b.PerformClick(); else f.Close();
		}

		/// <summary>
		/// Starts the program as Program.Main and the message loop do, with the data folder given as the user gives it
		/// (the DataDirectory setting of the .config file, which fMain_Load reads); test gets the main window.
		/// </summary>
		internal static void WithMain(string dataDir, Action<fMain> test)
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
				// The nag and the protection timers have their own tests.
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

		// The settings ConfigurationManager.AppSettings is made from. Mono reads the .config file once and never again
		// (its RefreshSection does nothing), so a test sets the value in that loaded copy.
		static KeyValueConfigurationCollection LoadedSettings()
		{
			string read = ConfigurationManager.AppSettings["DataDirectory"];
			object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			return ((Configuration)system.GetType().GetField("cfg", Any).GetValue(system)).AppSettings.Settings;
		}

		[Fact]
		public void FirstStartCreatesTheDatabaseAndShowsNoFile()
		{
			string dir = TestEnv.NewDataFolder();
			DB.Connection.DBClose();
			Directory.Delete(dir, true);

			WithMain(dir, main =>
			{
				Assert.True(File.Exists(Path.Combine(dir, "SQLite", "contrats.db")));
				foreach (string table in new[] { "USERFILE", "ITEM", "PEOPLE", "STATUS", "TREE_CATEGORY", "TREE_LOCATION" })
					Assert.Equal(0, DB.Command.RecordCount(table));
				Assert.Equal(-1, AppLib.AppData.Id_File);
				Assert.StartsWith("PeldeNex Contrats", main.Text);
				Assert.True(Field<ToolStripMenuItem>(main, "Menu_File_Create").Enabled);
				foreach (string item in new[] { "Menu_File_Open", "Menu_File_Edit", "Menu_File_Close", "Menu_File_Delete", "Menu_File_Properties" })
					Assert.False(Field<ToolStripMenuItem>(main, item).Enabled, item);
				Assert.True(Field<ToolStripMenuItem>(main, "Menu_Registration").Available);
			});
		}
	}
}
