/*
 * Fills SharewareLib.Data before the shareware library is used. It sets display values from
 * AppLib.SoftwareDesc, a single record limit on the ITEM table and the csk characters, and only
 * then loads the serial key through SharewareLib.Key.Load.
 */
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
	/// <summary>
	/// Summary description for Shareware.
	/// </summary>
	/// 
	public class Shareware
	{
		/// <summary>
		/// Init copies this constant's characters one by one into csk slots 0 to 16. The string
		/// needs at least 17 characters, or indexing it there throws IndexOutOfRangeException.
		/// </summary>
		private const string CskPlaceholder = "YOUR_CSK_17_CHARS";

		/// <summary>
		/// Shareware Class Constructor
		/// </summary>
		/// 
		public  Shareware()
		{
		}

		public static void Init()
		{
			// Shareware "Public" Properties
			SharewareLib.Data.Price = AppLib.SoftwareDesc.GetPriceWithCurrencySymbol();
			SharewareLib.Data.SoftwareName = AppLib.SoftwareDesc.SoftName;
			SharewareLib.Data.SoftwareVersion = AppLib.SoftwareDesc.GetShortVersionString();
			SharewareLib.Data.RegistrationUrl = AppLib.SoftwareDesc.WebSite;
			
			// The array has room for exactly one limit: at most 20 ITEM records, with the text
			// shown to the user. A second limit would need a larger array.
			SharewareLib.Data.Limitation = new SharewareLib.LimitationStruct[1];
			SharewareLib.Data.Limitation[0].MaxRecord = 20;
			SharewareLib.Data.Limitation[0].TableName = "ITEM";
			SharewareLib.Data.Limitation[0].Text = "enregistrements par dossier";
			
			// Shareware "Private" Properties
			SharewareLib.Data.csk[0] = CskPlaceholder[0];
			SharewareLib.Data.csk[1] = CskPlaceholder[1];
			SharewareLib.Data.csk[2] = CskPlaceholder[2];
			SharewareLib.Data.csk[3] = CskPlaceholder[3];
			SharewareLib.Data.csk[4] = CskPlaceholder[4];
			SharewareLib.Data.csk[5] = CskPlaceholder[5];
			SharewareLib.Data.csk[6] = CskPlaceholder[6];
			SharewareLib.Data.csk[7] = CskPlaceholder[7];
			SharewareLib.Data.csk[8] = CskPlaceholder[8];
			SharewareLib.Data.csk[9] = CskPlaceholder[9];
			SharewareLib.Data.csk[10] = CskPlaceholder[10];
			SharewareLib.Data.csk[11] = CskPlaceholder[11];
			SharewareLib.Data.csk[12] = CskPlaceholder[12];
			SharewareLib.Data.csk[13] = CskPlaceholder[13];
			SharewareLib.Data.csk[14] = CskPlaceholder[14];
			SharewareLib.Data.csk[15] = CskPlaceholder[15];
			SharewareLib.Data.csk[16] = CskPlaceholder[16];
			
			// SerialKey is assigned only after all seventeen csk slots and the public fields have
			// been set.
			SharewareLib.Data.SerialKey = SharewareLib.Key.Load();
		}
	}
}
