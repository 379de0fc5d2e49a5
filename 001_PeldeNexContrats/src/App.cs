namespace PeldeNex.Contrats
{
	/// <summary>
	/// Summary description for App.
	/// </summary>
	public class App
	{
		public App()
		{
		}

		public enum Products
		{
			None = 0,
			Basic = 1,
			Prenium = 2,
			Ultimate = 3
		}

		/// <summary>
		/// Edition in effect when nothing else assigns it.
		/// </summary>
		public static Products Product = Products.Basic;
	}
}
