/*
 * Database-wide operations on the contract data. DeleteAll empties a fixed list of tables, removes
 * attachment files from the data folders, and resets the Item code counter. IsDemoDataBase
 * recognises the sample data by exact titles and record counts. SetGString builds a %%-separated
 * summary into AppLib.SoftwareDesc.GString, and calls IsDemoDataBase to produce its first entry.
 */
using System;

namespace PeldeNex.Contrats
{
	/// <summary>
	/// Summary description for Data.
	/// </summary>
	public class Data
	{
		/// <summary>
		/// Returns true once every step below has run. No result from the table deletion, the file
		/// deletions or the counter reset is inspected.
		/// </summary>
		public static bool DeleteAll()
		{
			DataBaseLib.DB.Command.DeleteDataInTableList( new string[] { "BACKUP"
				, "COMBOITEMS"
				, "CUSTOMLAB"
				, "OBJECT_ATTRIBUTE"
				, "OBJECT_CLASS"
				, "OBJECT_VAL_BINARY"
				, "OBJECT_VAL_BOOLEAN"
				, "OBJECT_VAL_DATETIME"
				, "OBJECT_VAL_FLOAT"
				, "OBJECT_VAL_INTEGER"
				, "OBJECT_VAL_MEMO"
				, "OBJECT_VAL_STRING"
				, "USERFILE"
				, "AGENDA"
				, "AGENDACATEGORIESLIST"
				, "AGENDAINFOSDAYS"
				, "AGENDAPUBLICHOLIDAYS"
				, "AGENDASAINTSDAYS"
				, "EVENTJOURNAL"
				, "TREE_CATEGORY"
				, "TREE_LOCATION"
				, "DOCUMENTFILE"
				, "DOCUMENTIMG"
				, "DOCUMENTPDF"
				, "ITEM"
				, "ITEMPEOPLELIST"
				, "PEOPLE"
				, "REPORTING_CHART_DATA"
				, "REPORTING_CHART_TREE"
				, "REPORTING_QUERY_DATA"
				, "REPORTING_QUERY_TREE"
				, "STATUS" } );

			// Attachments kept as files outside the database are removed by extension: .jpg from
			// the images folder, and .f from both the files folder and the PDF folder.
			CommonLib.Files.DeleteAllFilesInDir( DataBaseLib.Location.DataImagesPath(), "*.jpg" );
			CommonLib.Files.DeleteAllFilesInDir( DataBaseLib.Location.DataFilesPath(), "*.f" );
			CommonLib.Files.DeleteAllFilesInDir( DataBaseLib.Location.DataPdfFilesPath(), "*.f" );
			
			// The counter named Item is reset after the ITEM table has been emptied above.
			DataBaseLib.CodeCounter.ResetInDataBase( "Item" );

			return true;
		}

		/// <summary>
		/// Check if the database are demo database
		/// </summary>
		public static bool IsDemoDataBase()
		{
			// Stays false unless every check passes: exactly one user file, titled exactly
			// "Exemple de dossier"; exactly two ITEM records; and the titles fetched with 1 and 2
			// equal the two sample titles. One extra contract, a renamed folder or any edited
			// title makes the result false.
			bool	_IsDemoDataBase = false;

			if ( CommonLib.UserFile.Count() == 1 )
			{
				// Premier dossier => "Exemple de dossier"
				if ( CommonLib.UserFile.GetTitle(1) == "Exemple de dossier" )
				{
					// Contrat(s) dans le premier dossier traité
					if ( DataBaseLib.DB.Command.RecordCount( "ITEM" ) == 2 )
					{
						// Premier contrat => "Contrat d'assurance multigarantie"           
						// Deuxième contrat => "Forfait internet"
						if ( DataBaseLib.DB.Direct.GetField( "ITEM", "Title", 1 ).ToString() == "Contrat d'assurance multigarantie" &&
							DataBaseLib.DB.Direct.GetField( "ITEM", "Title", 2 ).ToString() == "Forfait internet" )
							_IsDemoDataBase = true;
						else
							_IsDemoDataBase = false;
					}
				}
			}

			return _IsDemoDataBase;
		}

		/// <summary>
		/// Set the software state as a string after check data base for version limitation
		/// </summary>
		public static void SetGString()
		{
			// GString is cleared first because every following line appends to it. The result
			// reads like DEMODB=True%%Count_USERFILE=1%%Count_ITEM=2%%…, with a trailing %% after
			// the last count.
			AppLib.SoftwareDesc.GString = "";
				
			AppLib.SoftwareDesc.GString += "DEMODB=" + IsDemoDataBase().ToString() + "%%";
			AppLib.SoftwareDesc.GString += "Count_USERFILE=" + DataBaseLib.DB.Command.RecordCount( "USERFILE" ).ToString() + "%%";
			AppLib.SoftwareDesc.GString += "Count_ITEM=" + DataBaseLib.DB.Command.RecordCount( "ITEM" ).ToString() + "%%";
			AppLib.SoftwareDesc.GString += "Count_PEOPLE=" + DataBaseLib.DB.Command.RecordCount( "PEOPLE" ).ToString() + "%%";
			AppLib.SoftwareDesc.GString += "Count_TREE_CATEGORY=" + DataBaseLib.DB.Command.RecordCount( "TREE_CATEGORY" ).ToString() + "%%";
			AppLib.SoftwareDesc.GString += "Count_TREE_LOCATION=" + DataBaseLib.DB.Command.RecordCount( "TREE_LOCATION" ).ToString() + "%%";
		}
	}
}
