/*
 * Types a key into the registration dialog opened by the main window's menu handler. Checks that
 * the key is stored even though it is reported invalid, and that the registration menu stays
 * available. The finally block disposes the window and writes an empty SerialKey, so later tests
 * don't start with this key stored.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class SharewareTests
	{
		[Fact]
		public void TypedKeyIsRefusedAndRegistrationMenuStays()
		{
			TestEnv.NewDataFolder();
			PeldeNex.Contrats.Shareware.Init();
			PeldeNex.Contrats.fMain main = new PeldeNex.Contrats.fMain();
			try
			{
				// The key dialog filled as a user would: the key typed, validated, then closed.
				string result = null;
				TestEnv.Answer(f =>
				{
					f.Controls["Ed_Key"].Text = "ABCDE-FGHIJ-KLMNO-PQRST";
					((Button)f.Controls["Btn_Ok"]).PerformClick();
					result = f.Controls["Lab_Result"].Text;
					((Button)f.Controls["Btn_Close"]).PerformClick();
				}, () => TestEnv.Call(main, "Menu_Registration_Key_Click"));

				Assert.Equal("ABCDE-FGHIJ-KLMNO-PQRST", SharewareLib.Key.Load());
				Assert.Contains("n'est pas valide", result);
				Assert.True(TestEnv.Field<ToolStripMenuItem>(main, "Menu_Registration").Available);
			}
			finally
			{
				main.Dispose();
				RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + @"\Registration", "SerialKey", "");
			}
		}
	}
}
