/*
 * Holds application settings as static fields and moves them to and from the registry under
 * AppLib.AppData.SoftwareRegKey. Load overwrites each persisted field with its stored value,
 * passing the field's current value as the fallback argument. Save writes the same fields back.
 * Load has to run before other code reads the fields if stored values are to take effect.
 */
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
	public class Config
	{
		/// <summary>
		/// Properties for the contrats Config
		/// </summary>
		/// 
		public static bool ShowAds = true;             // Default
		
		public static bool LaunchWebSite = true;       // Default
		public static bool HideDataBaseLocationInfoMsg = false;       // Default
		public static bool HideDataBaseBackupInfoMsg = false;       // Default
		
		public static int MainFormInfo = 1;       // Default => At Startup
		public static int MainFormGraph = 1;       // Default => At Startup
		
		public static bool SaveMainFormPosition = true;
		public static bool MainFormMaximized = false;
		/// <summary>
		/// Width and Height start at 0 and keep that value until Load reads a stored size.
		/// </summary>
		public static int MainFormWidth = 0;
		public static int MainFormHeight = 0;

		public Config()
		{
		}

		/// <summary>
		/// Load Config
		/// </summary>
		public static void Load()
		{
			// Each Read gets the field's current value as its last argument, so the initializer
			// values above are what is handed over when a value has never been written. The key
			// path and value name must match the Write for the same field in Save exactly.
			ShowAds = RegistryLib.Value.Read( AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "ShowAds", ShowAds );
			LaunchWebSite = RegistryLib.Value.Read( AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "LaunchWebSite", LaunchWebSite );
			MainFormInfo = RegistryLib.Value.Read( AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "MainFormInfo", MainFormInfo );

			// Window geometry lives in a separate MainForm subkey. Its value names (Maximized,
			// Height, Width, SavePosition) differ from the field names, so renaming one means
			// changing both Load and Save.
			MainFormMaximized = RegistryLib.Value.Read( AppLib.AppData.SoftwareRegKey + @"\Config\MainForm", "Maximized", MainFormMaximized );
			MainFormHeight = RegistryLib.Value.Read( AppLib.AppData.SoftwareRegKey + @"\Config\MainForm", "Height", MainFormHeight );
			MainFormWidth = RegistryLib.Value.Read( AppLib.AppData.SoftwareRegKey + @"\Config\MainForm", "Width", MainFormWidth );
			SaveMainFormPosition = RegistryLib.Value.Read( AppLib.AppData.SoftwareRegKey + @"\Config\MainForm", "SavePosition", SaveMainFormPosition );
		}

		/// <summary>
		/// Save Config
		/// </summary>
		public static void Save()
		{
			// Writes the same seven values that Load reads, using identical key paths and value
			// names, so a Save followed by a Load returns them unchanged.
			RegistryLib.Value.Write( AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "ShowAds", ShowAds );
			RegistryLib.Value.Write( AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "LaunchWebSite", LaunchWebSite );
			RegistryLib.Value.Write( AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "MainFormInfo", MainFormInfo );

			RegistryLib.Value.Write( AppLib.AppData.SoftwareRegKey + @"\Config\MainForm", "Maximized", MainFormMaximized );
			RegistryLib.Value.Write( AppLib.AppData.SoftwareRegKey + @"\Config\MainForm", "Height", MainFormHeight );
			RegistryLib.Value.Write( AppLib.AppData.SoftwareRegKey + @"\Config\MainForm", "Width", MainFormWidth );
			RegistryLib.Value.Write( AppLib.AppData.SoftwareRegKey + @"\Config\MainForm", "SavePosition", SaveMainFormPosition );
		}
	}
}
