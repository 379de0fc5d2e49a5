namespace PeldeNex.Contrats
{
	/// <summary>
	/// Summary description for PeldeNex.Contrats.Types.
	/// </summary>
	public class Types
	{
		#region Types
		
		/// <summary>
		/// Values are numbered in declaration order from 0, so reordering them changes any stored
		/// numbers.
		/// </summary>
		public enum Period
		{
			None,
			Dayly,
			Monthly,
			Quarterly,
			Yearly
		}

		#endregion
	}
}
