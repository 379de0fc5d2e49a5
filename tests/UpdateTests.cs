/*
 * Writes a local file holding a version and a download address, then points the update location in
 * the registry at it. Checks that the main window's version check marks a newer version with that
 * address, and that the Help menu handler shows the offer. The finally block removes the registry
 * value and the file so that later tests see no update.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	public class UpdateTests
	{
		[Fact]
		public void LocalFileNamingNewerVersionIsOffered()
		{
			TestEnv.NewDataFolder();
			AppLib.SoftwareDesc.Initialize("", "PeldeNex Contrats", "", "contrats.exe", "contrats.db", "", "2.0.0.0", "39,90", "", "", AppLib.TLicence.Shareware, "https://www.vendor.example/product-page", "contact@vendor.example");
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "2.1\nfile:///tmp/contrats-2.1\n");
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey, "UpdateUrl", file);
			PeldeNex.Contrats.fMain main = new PeldeNex.Contrats.fMain();
			try
			{
				// The menu-bar button, as Timer_CheckVersion runs it.
				TestEnv.Call(main, "Timer_CheckVersion_Tick");
				MiscCtrl.UpdateVersionBtnCtrl btn = TestEnv.Field<MiscCtrl.UpdateVersionBtnCtrl>(main, "UpdateVersionBtnCtrl");
				Assert.True(btn.IsNewVersion);
				Assert.Equal("file:///tmp/contrats-2.1", btn.Data.Url);

				// Aide > Rechercher une mise à jour: the offer is read, then declined.
				string offer = null;
				// The offer window is closed rather than accepted, after its message is read.
				TestEnv.Answer(f => { offer = f.Controls.Find("Lab_Message", true)[0].Text; f.Close(); }, () => TestEnv.Call(main, "Menu_Help_Update_Click"));
				Assert.Contains("La version 2.1 est disponible", offer);
			}
			finally
			{
				main.Dispose();
				using (RegistryKey k = Registry.CurrentUser.OpenSubKey(AppLib.AppData.SoftwareRegKey, true)) k.DeleteValue("UpdateUrl", false);
				File.Delete(file);
			}
		}
	}
}
