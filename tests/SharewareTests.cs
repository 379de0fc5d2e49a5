using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SharewareTests
	{
		/// <summary>Fills the key dialog as a user would, once it is open: types the key, validates, then closes.</summary>
		static string TypeKey(string key, System.Action open)
		{
			string result = null;
			using (Timer t = new Timer { Interval = 200 })
			{
				t.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms)
					{
						if (f.Controls["Ed_Key"] == null) continue;
						if (result == null)
						{
							f.Controls["Ed_Key"].Text = key;
							((Button)f.Controls["Btn_Ok"]).PerformClick();
							result = f.Controls["Lab_Result"].Text;
						}
						else { t.Stop(); ((Button)f.Controls["Btn_Close"]).PerformClick(); }
						return;
					}
				};
				t.Start();
				open();
			}
			return result;
		}

		[Fact]
		public void TypedKeyIsRefusedAndRegistrationMenuStays()
		{
			TestEnv.NewDataFolder();
			PeldeNex.Contrats.Shareware.Init();
			PeldeNex.Contrats.fMain main = new PeldeNex.Contrats.fMain();
			try
			{
				MethodInfo click = typeof(PeldeNex.Contrats.fMain).GetMethod("Menu_Registration_Key_Click", BindingFlags.NonPublic | BindingFlags.Instance);
				string result = TypeKey("ABCDE-FGHIJ-KLMNO-PQRST", () => click.Invoke(main, new object[] { null, System.EventArgs.Empty }));

				Assert.Equal("ABCDE-FGHIJ-KLMNO-PQRST", SharewareLib.Key.Load());
				Assert.Contains("n'est pas valide", result);
				Assert.True(SharewareLib.Key.IsShareware());
				ToolStripMenuItem menu = (ToolStripMenuItem)typeof(PeldeNex.Contrats.fMain).GetField("Menu_Registration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
				Assert.True(menu.Available);
			}
			finally
			{
				main.Dispose();
				RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + @"\Registration", "SerialKey", "");
			}
		}
	}
}
