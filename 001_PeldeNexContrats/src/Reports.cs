/*
 * Builds and runs FastReport reports for contracts and people. Each method fills a
 * ReportLib.MemoryDataExchange with a .frx template name, a report name, datasets with WHERE and
 * ORDER BY clauses, parameters and text replacements. It then serialises the exchange to XML with
 * XmlToString, disposes it, and passes the string along with the dataset name to
 * ReportLib.FastReportCtrl to preview, print or export. The list methods always restrict rows to
 * the current AppLib.AppData.Id_File and fall back to a default order when none is given.
 * Caller-supplied WHERE and ORDER BY fragments are concatenated into the SQL text as given.
 */
using System;

namespace PeldeNex.Contrats
{
	/// <summary>
	/// Summary description for Reports.
	/// </summary>
	public class Reports
	{
		public Reports()
		{
		}

		public class Item
		{
			/// <summary>
			/// Chooses the template used by List: Light, Medium and Full map to ItemListLight.frx,
			/// ItemListMedium.frx and ItemListFull.frx.
			/// </summary>
			public enum ListType
			{
				Light = 1,
				Medium = 2,
				Full = 3
			}

			/// <summary>
			/// Print an item
			/// </summary>
			public static string Fich( int _Id )
			{		
				// Shortest overload: shows an on-screen preview, with no export and no printer
				// settings.
				return Fich( _Id, "", ReportLib.Export.Format.None, false, true, null );
			}

			public static string Fich( int _Id
				, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog )
			{		
				// Export overload. It keeps preview on and passes null printer settings, but the
				// preview flag is only read when _ExportFormat is None.
				return Fich( _Id
					, _ExportFileName, _ExportFormat, _ExportSaveDialog, true, null );
			}

			/// <summary>
			/// Returns the report name with special characters replaced by underscores, whether the
			/// report was previewed, printed or exported.
			/// </summary>
			public static string Fich( int _Id
				, string _ExportFileName, ReportLib.Export.Format _ExportFormat, bool _ExportSaveDialog
				, bool _ShowPreview, System.Drawing.Printing.PrinterSettings _PrinterSettings )
			{		
				string	_ReportFileName;
				string	_MemoryDataSetName;
				
				AppLib.Execute.OpenDlg();

				_ReportFileName = "Fiche d'un contrat";
				_MemoryDataSetName = "ItemFich";

				ReportLib.MemoryDataExchange _MemoryDataExchange = new ReportLib.MemoryDataExchange();

				_MemoryDataExchange.AddReport( _MemoryDataSetName );
				
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "FrxFileName", "ItemFich.frx", "" );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "ReportName", _ReportFileName, "" );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "DataSet", "dsITEM", "" );
				// The item Id is written straight into the SQL text. The same Id also selects the
				// attached documents in the two datasets below.
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsITEM","WhereCommand", "WHERE [ITEM].[Id]=" + _Id.ToString() );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsITEM","OrderByCommand", "ORDER BY [ITEM].[Id]" );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "DataSet", "dsDOCUMENTFILE", "" );
				// Attached files and images are matched on both the item Tag and Id_Ref, so only
				// documents that reference this contract are included.
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsDOCUMENTFILE", "WhereCommand", "WHERE [DOCUMENTFILE].[Tag]=" + Contrats.Item.Tag().ToString() + " AND [DOCUMENTFILE].[Id_Ref]=" + _Id.ToString() );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsDOCUMENTFILE","OrderByCommand", "ORDER BY [DOCUMENTFILE].[Id]" );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "DataSet", "dsDOCUMENTIMG", "" );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsDOCUMENTIMG", "WhereCommand", "WHERE [DOCUMENTIMG].[Tag]=" + Contrats.Item.Tag().ToString() + " AND [DOCUMENTIMG].[Id_Ref]=" + _Id.ToString() );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsDOCUMENTIMG", "OrderByCommand", "ORDER BY [DOCUMENTIMG].[Id]" );
				
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "Title", _ReportFileName );
				
				// Each Replace entry pairs a %token% with an SQL expression string from
				// Sql.Expression. List sends the same five pairs, so the two item reports only
				// stay in step if both are edited together.
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_PeopleDesc%", Sql.Expression.Item.People.Desc.ToString() );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_StatusDesc%", Sql.Expression.Item.Status.Desc.ToString() );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_CategoryDesc%", Sql.Expression.Item.Desc.Category.ToString() );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_LocationDesc%", Sql.Expression.Item.Desc.Location.ToString() );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_FROM%", Sql.Expression.Item.Command.From.ToString() );

				// The exchange is serialised before Dispose, so the XML string stays usable after
				// the object is released.
				string _MemoryDataExchangeParameters = _MemoryDataExchange.XmlToString();
				_MemoryDataExchange.Dispose();

				// Format None means print. It previews when _ShowPreview is true; otherwise it
				// prints directly with _PrinterSettings, which the two shorter overloads leave
				// null.
				if ( _ExportFormat == ReportLib.Export.Format.None )
				{
					// Print report
					if ( _ShowPreview == true )
						ReportLib.FastReportCtrl.ShowPreview( _MemoryDataSetName, _MemoryDataExchangeParameters );
					else
						ReportLib.FastReportCtrl.Print( _MemoryDataSetName, _MemoryDataExchangeParameters, _PrinterSettings );
				}
				else
				{
					string _FileName;

					_FileName = _ExportFileName;

					// Add file name
					if ( System.IO.Path.GetFileName( _FileName ) == string.Empty )
					{
						_FileName = CommonLib.Directories.AddAntiSlashAtEndPath( _FileName ) + CommonLib.Strings.SpecCharReplaceByUnderScore( _ReportFileName );

						switch ( _ExportFormat )
						{
							case ReportLib.Export.Format.Pdf:
							{
								_FileName += ".pdf";
								break;
							}
							case ReportLib.Export.Format.Image:
							{
								_FileName += ".jpg";
								break;
							}
							case ReportLib.Export.Format.Excel:
							{
								_FileName += ".xlsx";
								break;
							}
						}
					}

					// A path that already ends in a file name reaches ToFile unchanged.
					// _ExportSaveDialog is passed through untouched.
					ReportLib.FastReportCtrl.ToFile( _MemoryDataSetName, _MemoryDataExchangeParameters
						, _FileName, _ExportFormat, _ExportSaveDialog );
				}
				
				return CommonLib.Strings.SpecCharReplaceByUnderScore( _ReportFileName );
			}

			/// <summary>
			/// Liste des contrats
			/// </summary>
			public static void List( string _Where, string _OrderBy, ListType _ListType )
			{		
				string	_ReportFileName;
				string	_FastReportFileName = "";
				string	_MemoryDataSetName;
				
				AppLib.Execute.OpenDlg();

				_ReportFileName = "Liste des contrats";
				_MemoryDataSetName = "ItemList";

				// The switch has no default case, so a _ListType value outside Light, Medium and
				// Full leaves the template name empty.
				switch ( _ListType )
				{
					case ListType.Light:
					{
						_FastReportFileName = "ItemListLight.frx";
						break;
					}
					case ListType.Medium:
					{
						_FastReportFileName = "ItemListMedium.frx";
						break;
					}
					case ListType.Full:
					{
						_FastReportFileName = "ItemListFull.frx";
						break;
					}
				}

				string	_ReportFilter;

				// Rows are always limited to the current file, and a non-empty _Where is joined
				// with AND. For example, _Where "[ITEM].[Code]='A'" with Id_File 3 gives
				// [ITEM].[Id_File]=3 AND [ITEM].[Code]='A'.
				_ReportFilter = "[ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString();
				if ( _Where != string.Empty ) _ReportFilter += " AND " + _Where;
				
				string	_ReportOrderBy;

				// Sorts by title unless the caller passes a non-empty order list, which replaces
				// the title order rather than extending it.
				_ReportOrderBy = "[ITEM].[Title]";
				if ( _OrderBy != string.Empty ) _ReportOrderBy = _OrderBy;

				// Report properties
				ReportLib.MemoryDataExchange _MemoryDataExchange = new ReportLib.MemoryDataExchange();

				_MemoryDataExchange.AddReport( _MemoryDataSetName );
				
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "FrxFileName", _FastReportFileName, "" );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "ReportName", _ReportFileName, "" );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "DataSet", "dsITEM", "" );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsITEM","WhereCommand", "WHERE " + _ReportFilter );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsITEM","OrderByCommand", "ORDER BY " + _ReportOrderBy );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "Title", _ReportFileName );
				
				// These are the same replacement tokens that Fich sends, so both item templates
				// receive identical SQL expressions.
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_PeopleDesc%", Sql.Expression.Item.People.Desc.ToString() );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_StatusDesc%", Sql.Expression.Item.Status.Desc.ToString() );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_CategoryDesc%", Sql.Expression.Item.Desc.Category.ToString() );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_LocationDesc%", Sql.Expression.Item.Desc.Location.ToString() );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Replace", "%Item_FROM%", Sql.Expression.Item.Command.From.ToString() );

				string _MemoryDataExchangeParameters = _MemoryDataExchange.XmlToString();
				_MemoryDataExchange.Dispose();

				// Show preview
				ReportLib.FastReportCtrl.ShowPreview( _MemoryDataSetName, _MemoryDataExchangeParameters );
			}
		}

		public class People
		{
			/// <summary>
			/// Print a people
			/// </summary>
			public static void Fich( int _Id )
			{		
				// Unlike the item reports, this method makes no OpenDlg call and sends no Title
				// parameter.
				string	_ReportFileName;
				string	_MemoryDataSetName;
				
				_ReportFileName = "Fiche d'une personne";
				_MemoryDataSetName = "People";

				ReportLib.MemoryDataExchange _MemoryDataExchange = new ReportLib.MemoryDataExchange();

				_MemoryDataExchange.AddReport( _MemoryDataSetName );
				
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "FrxFileName", "PeopleFich.frx", "" );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "ReportName", _ReportFileName, "" );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "DataSet", "dsPEOPLE", "" );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsPEOPLE","WhereCommand", "WHERE [PEOPLE].[Id]=" + _Id.ToString() );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsPEOPLE","OrderByCommand", "ORDER BY [PEOPLE].[CompanyName], [PEOPLE].[Name]" );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos );

				// The person's picture path is sent under ImageFileName as Img_Fich, built from
				// Contrats.People.ToString() and the person's Id.
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "ImageFileName", "Img_Fich", DataBaseLib.Location.ImageFileName( Contrats.People.ToString(), _Id, true ) );

				string _MemoryDataExchangeParameters = _MemoryDataExchange.XmlToString();
				_MemoryDataExchange.Dispose();

				ReportLib.FastReportCtrl.ShowPreview( _MemoryDataSetName, _MemoryDataExchangeParameters );
			}

			public static void List( Contrats.People.Type _PeopleType )
			{
				// Physical persons are rows whose trimmed CompanyName is empty, and corporations
				// are rows where it is not; the title gets " physiques" or " morales" appended.
				// Any other type value keeps the base title and an empty filter, so every person
				// in the file is listed.
				string	_Where;
				string	_ReportFileName;

				_Where = "";
				_ReportFileName = "Liste des personnes";
					
				switch ( _PeopleType )
				{
					case Contrats.People.Type.Physical:
					{
						_ReportFileName += " physiques";
						_Where += "(Trim([PEOPLE].[CompanyName]) = '')";
						break;
					}
					case Contrats.People.Type.Corporation:
					{
						_ReportFileName += " morales";
						_Where += "(Trim([PEOPLE].[CompanyName]) != '')";
						break;
					}
				}
				
				// The empty order makes the three-argument List fall back to its CompanyName, Name
				// ordering.
				List( _ReportFileName, _Where, "" );
			}

			public static void List( string _Where, string _OrderBy )
			{		
				// Supplies the generic title when the caller gives only a filter and an order.
				List( "Liste des personnes", _Where, _OrderBy );
			}

			public static void List( string _ReportName, string _Where, string _OrderBy )
			{		
				string	_MemoryDataSetName;
				
				_MemoryDataSetName = "People";

				string	_ReportFilter;

				// Uses the same file restriction and order fallback as the item list. A non-empty
				// _Where is joined with AND, and a non-empty _OrderBy replaces the
				// company-then-name default.
				_ReportFilter = "[PEOPLE].[Id_File]=" + AppLib.AppData.Id_File.ToString();
				if ( _Where != string.Empty ) _ReportFilter += " AND " + _Where;
				
				string	_ReportOrderBy;

				_ReportOrderBy = "[PEOPLE].[CompanyName], [PEOPLE].[Name]";
				if ( _OrderBy != string.Empty ) _ReportOrderBy = _OrderBy;

				// Report properties
				ReportLib.MemoryDataExchange _MemoryDataExchange = new ReportLib.MemoryDataExchange();

				_MemoryDataExchange.AddReport( _MemoryDataSetName );
				
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "FrxFileName", "PeopleList.frx", "" );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "ReportName", _ReportName, "" );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "DataSet", "dsPEOPLE", "" );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsPEOPLE","WhereCommand", "WHERE " + _ReportFilter );
				_MemoryDataExchange.AddInDataSet( _MemoryDataSetName, "dsPEOPLE","OrderByCommand", "ORDER BY " + _ReportOrderBy );

				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos );
				_MemoryDataExchange.AddInReport( _MemoryDataSetName, "Parameter", "Title", _ReportName );

				string _MemoryDataExchangeParameters = _MemoryDataExchange.XmlToString();
				_MemoryDataExchange.Dispose();

				ReportLib.FastReportCtrl.ShowPreview( _MemoryDataSetName, _MemoryDataExchangeParameters );
			}
		}
	}
}
