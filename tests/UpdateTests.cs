using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	public class UpdateTests
	{
		[Fact]
		public void LocalFileNamingNewerVersionIsOffered()
		{
			AppLib.SoftwareDesc.Initialize("", "PeldeNex Contrats", "", "contrats.exe", "contrats.db", "", "2.0.0.0", "39,90", "", "", AppLib.TLicence.Shareware, "https://www.vendor.example/product-page", "contact@vendor.example");
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "2.1\nfile:///tmp/contrats-2.1\n");
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey, "UpdateUrl", file);
			try
			{
				// The menu-bar button, as Timer_CheckVersion runs it.
				MiscCtrl.UpdateVersionBtnCtrl btn = new MiscCtrl.UpdateVersionBtnCtrl();
				bool after = false;
				btn.AfterCheck += (s, e) => after = true;
				btn.Check();
				Assert.True(after && btn.IsNewVersion);
				Assert.Equal("file:///tmp/contrats-2.1", btn.Data.Url);

				// Aide > Rechercher une mise à jour: the offer is read, then accepted.
				string offer = null;
				using (Timer t = new Timer { Interval = 200 })
				{
					t.Tick += (s, e) =>
					{
						foreach (Form f in Application.OpenForms)
							if (f.Controls.Find("Btn_Yes", true).Length > 0)
							{
								t.Stop();
								offer = f.Controls.Find("Lab_Message", true)[0].Text;
								((Button)f.Controls.Find("Btn_Yes", true)[0]).PerformClick();
								return;
							}
					};
					t.Start();
					AppLib.Update.Data data = new AppLib.Update.Data();
					Assert.True(AppLib.Update.SearchUpdateDlg(ref data));
					Assert.Equal("file:///tmp/contrats-2.1", data.Url);
				}
				Assert.Contains("La version 2.1 est disponible", offer);
			}
			finally
			{
				using (RegistryKey k = Registry.CurrentUser.OpenSubKey(AppLib.AppData.SoftwareRegKey, true)) k.DeleteValue("UpdateUrl", false);
				File.Delete(file);
			}
		}
	}
}
