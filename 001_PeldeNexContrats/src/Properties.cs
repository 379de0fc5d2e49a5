/*
 * Reads and writes per-file settings through DataBaseLib.BDObject, keyed by AppLib.AppData.Id_File
 * plus a section and a name, and each getter supplies its own default. Set pushes the currency
 * symbol and the grid brush into shared UI state. The nested classes expose single settings for
 * the query and chart forms, the alarm list and the main tree order.
 */
namespace PeldeNex.Contrats
{
	public class Properties
	{
		public static void Set()
		{
			// When Id_File is -1 the symbol is cleared without a lookup. Otherwise the stored
			// symbol is used, with the current culture's currency symbol as the default.
			if ( AppLib.AppData.Id_File == -1 ) CommonLib.Culture.CurrencySymbolString = "";
			else CommonLib.Culture.CurrencySymbolString = DataBaseLib.BDObject.GetStringValue( AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol );
			
			// Gradient is used when the setting is absent, because the default passed is true.
			if ( DataBaseLib.BDObject.GetBoolValue( AppLib.AppData.Id_File, "Interface", "DataGridGradientBackGround", true ) == true )
				CustomGrid.Draw.BrushMode = CustomGrid.Draw.Brush.Gradient;
			else
				CustomGrid.Draw.BrushMode = CustomGrid.Draw.Brush.Solid;
		}

		public class Get
		{
			public static bool FormQueryMaximized()
			{
				return DataBaseLib.BDObject.GetBoolValue( AppLib.AppData.Id_File, "Form", "QueryMaximized", false );
			}

			public static bool FormChartMaximized()
			{
				return DataBaseLib.BDObject.GetBoolValue( AppLib.AppData.Id_File, "Form", "ChartMaximized", false );
			}
		}

		/// <summary>
		/// Items
		/// </summary>
		public class Item
		{
			public Item()
			{
			}
			
			public class Alarm
			{
				public Alarm()
				{
				}

				public class List
				{
					public static bool Get()
					{
						return DataBaseLib.BDObject.GetBoolValue( AppLib.AppData.Id_File, "Item", "ShowAlarmList", true );
					}
			
					public static void Set( bool _Value )
					{
						DataBaseLib.BDObject.SetBoolValue( AppLib.AppData.Id_File, "Item", "ShowAlarmList", _Value );
					}
				}
			}
		}

		/// <summary>
		/// MainTree
		/// </summary>
		public class MainTree
		{
			public MainTree()
			{
			}

			public class Order
			{
				public static string Get()
				{
					// The default is an SQL ordering list, code then title. A stored value is
					// returned as it is and ends up wherever the caller places it in a query.
					return DataBaseLib.BDObject.GetStringValue( AppLib.AppData.Id_File, "MainTree", "Order", "[ITEM].[Code], [ITEM].[Title]" );
				}
		
				public static void Set( string _Value )
				{
					DataBaseLib.BDObject.SetStringValue( AppLib.AppData.Id_File, "MainTree", "Order", _Value );
				}
			}
		}
	}
}
