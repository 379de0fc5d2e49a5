/*
 * Copies the data of an older Access contract database into a newer SQLite database, one folder at
 * a time, from a single WinForms window. On load, and whenever a path is picked, TestDataBase
 * checks both bases. It records the verdict in the two check labels, in the blink state of the two
 * check images and in Btn_Start.Enabled. DataBaseAnalysis reads those blink flags to choose
 * between an error report and row counts in the action log. Btn_Start_Click runs the import on the
 * UI thread: it opens the static DataBaseLib OLEDB and DB connections, then Import_UserFile walks
 * the old PROFILES rows and calls the per-table imports in an order that lets later steps turn old
 * Ids into new ones through the in-memory "old=new" lists and the category, location and status
 * tables.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ImportAccess
{
    public partial class MainForm : Form
    {
		/// <summary>
		/// Static, so it is set once when the type loads. Btn_Start_Click resets it just before the
		/// import starts, and Timer_Chrono_Tick and Import_UserFile measure elapsed time from it.
		/// </summary>
		private static DateTime StartTime = DateTime.Now;
		/// <summary>
		/// Timestamp of the step being logged. Each import method sets it before writing its
		/// "hh:mm:ss =&gt; ..." line to the action log.
		/// </summary>
		private static DateTime TimeAction = DateTime.Now;
		/// <summary>
		/// Elapsed time since StartTime. Timer_Chrono_Tick recomputes it on every tick for the
		/// chrono label, and Import_UserFile recomputes it once for the final log line.
		/// </summary>
		private TimeSpan Chrono = DateTime.Now - StartTime;
		/// <summary>
		/// Next person code, shared by both people imports and kept across every folder. It is
		/// formatted as six digits, so 1 becomes "000001", and it is never reset, so codes stay
		/// unique over the whole run.
		/// </summary>
		private int      PeopleCodeCount = 1;

		/// <summary>
		/// Lines of the form "oldContractId=newItemId" (for example "17=204"), added by
		/// Import_Item. The image, file and event imports read them back with GetValue. The list is
		/// never cleared, so it gathers the mappings of every folder imported in the run.
		/// </summary>
		private CommonLib.StringsList ItemIdList            = new CommonLib.StringsList();
		/// <summary>
		/// Same "old=new" layout for persons, filled by Import_PeoplePhysical and read by
		/// Import_ItemPeople for Party2. Each folder's import clears it first, so it only ever
		/// holds the current folder's persons; PeopleCorporationIdList below does the same for
		/// companies.
		/// </summary>
		private CommonLib.StringsList PeoplePhysicalIdList  = new CommonLib.StringsList();
		private CommonLib.StringsList PeopleCorporationIdList = new CommonLib.StringsList();

		// AccessDB (never opened, the base is read through DataBaseLib.OLEDB; an OleDbConnection would end the process under Mono)
		private       SQLiteConnection AccessDB_Connection = new SQLiteConnection();
		// SQLiteDB
        private       SQLiteConnection SqliteDB_Connection = new SQLiteConnection();

		// Ancienne version
		// ================
		// No de version
		private string OldVersionNo = "1.34";
		// Nom du logiciel
		private string OldVersionSoftName = "Talveren Contrats";
		// Nom du fichier de base de données
		private string OldVersionDataBaseFileName = "contract.mdb";
		// Sous-répertoire contenant les données
		private string OldVersionDataBaseSubDir = "\\VelviRel Software Development\\TalveRen Contrats\\Data";
		// URL de téléchargement de la dernière version
		private string OldVersionLastUpdateUrl = "http://updates.example/download/update_284.exe";

		// Nouvelle version
		// ================
		// No de version
		private string NewVersionNo = "2.00 (ou supérieure)";
		// Nom du logiciel
		private string NewVersionSoftName = "PeldeNex Contrats";
		// Nom du fichier de base de données
		private string NewVersionDataBaseFileName = "contrats.db";
		// Sous-répertoire contenant les données
		private string NewVersionDataBaseSubDir = "\\Données VelviRel Software Development\\PeldeNex Contrats\\Data";
        
        /// <summary>
        /// The numeric value is stored in ITEMPEOPLELIST.PeopleType: Party1 is 1 and Party2 is 2.
        /// Party1 selects the L_COMPANY link table and the company map, and Party2 selects L_PEOPLE
        /// and the person map.
        /// </summary>
        public enum PeopleType       { None, Party1, Party2 }


        /// <summary>
        /// Builds the designer controls, then wires FormClosing in code, because the designer only
        /// wires Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
			// The handler releases ItemIdList when the window closes.
			FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
        }

        /// <summary>
        /// Fills the default paths, then runs TestDataBase and DataBaseAnalysis in separate try
        /// blocks, so a failing check still lets the analysis run and report. If TestDataBase
        /// throws before the check images are set, both ImageBlink flags keep their designer value
        /// false, and DataBaseAnalysis then goes on to count the source tables.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
			// Récupération du titre de l'application avec le No de version
            try
            {
                // Version.No
                string[] VersionFile = FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion.Split(new char[] { '.' });
                string VersionFileNo = VersionFile[0] + "." + VersionFile[1] + VersionFile[2] + "." + VersionFile[3];

                // Ajout du No de version au titre de l'application
                this.Text += " " + VersionFileNo;
            }
            catch (Exception)
			{ }

			// Initialise les valeurs par défaut
            Ed_SourcePath.Text      = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + OldVersionDataBaseSubDir;
            // The destination first tries the data sub-folder on drive C:. When that folder does
            // not exist, it falls back to the same sub-folder under the user's documents folder.
            Ed_DestinationPath.Text = @"C:" + NewVersionDataBaseSubDir;
			if (!Directory.Exists(Ed_DestinationPath.Text))
				Ed_DestinationPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + NewVersionDataBaseSubDir;

			RefreshControls();               
			
			// Teste les bases de données
			try
			{
				// The return value is ignored here. The result reaches the rest of the form
				// through Btn_Start.Enabled and the ImageBlink flags of the check images.
				TestDataBase();
			}
			catch (Exception)
			{
				MessageBox.Show("Test des bases de données impossible !!", "ERREUR !!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			// Effectue une analyse de la base de données de la version 1.3X
			try
			{ 
				// Clears the log so the analysis report starts at the top. The path buttons do not
				// clear it, so their reports are appended below earlier text.
				Action_Clear();
				DataBaseAnalysis();
			}
			catch (Exception err)
			{
				MessageBox.Show("Analyse de la base de données impossible !!" + err.Message, "ERREUR !!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
        }

		/// <summary>
		/// Only ItemIdList is disposed; the two people lists are left to the garbage collector.
		/// </summary>
		private void MainForm_FormClosing(System.Object sender, EventArgs e)
		{
			ItemIdList.Dispose();
		}

		/// <summary>
		/// Checks the source base (file present, expected tables, stored version) and then the
		/// destination base (file present, expected tables). Each side opens and closes its own
		/// DataBaseLib connection, so this must not run while OpenConnections' connections are in
		/// use. It sets the label texts, colours and fonts, the check images and their blinking,
		/// and enables Btn_Start only when both sides pass. It returns that same combined result.
		/// </summary>
		private bool TestDataBase()
		{
			bool Result = false;
			bool OldDataBaseIsOk = true;

			// Version 1
			// =========
			Lab_SourceCheck.ForeColor = Color.SteelBlue; Lab_SourceCheck.Text = "Base de données vérifiée, prête à l'importation.";

			// Teste la présence de la base de données de la version 1.3X
			if (!File.Exists(Ed_SourcePath.Text + @"\Access\" + OldVersionDataBaseFileName))
			{ 
				// Without the file, none of the table or version checks run for the source side.
				OldDataBaseIsOk = false;
				Lab_SourceCheck.Text = "Le fichier de base de données est introuvable.\r\nSélectionnez un répertoire contenant les données de la version " + OldVersionNo + ".";
			}
			else
			{ 
				// Ouvre la base de données de la version 1.3X
				DataBaseLib.OLEDB.Connection.SetDBString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Ed_SourcePath.Text + @"\Access\" + OldVersionDataBaseFileName);
				// Opens the static OLEDB connection, which the TableExistInDataBase and ExeScalar
				// calls below use, and which is closed again before the destination checks start.
				DataBaseLib.OLEDB.Connection.DBOpen();

				// Version 1.3X
				// Teste si la base de données est compatible avec la version 1.3X
				bool Ok = false;
				// Each of the five main tables is accepted in upper, Pascal or lower case.
				// OBJECT_VAL_STR is only looked up in upper case. All six tables must be found for
				// the base to count as compatible.
				if (
						(
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("CONTRACT")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("Contract")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("contract")
						) &&
						(
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("CONTRACTFILE")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("ContractFile")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("contractfile")
						) &&
						(
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("CONTRACTIMG")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("ContractImg")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("contractimg")
						) &&
						(
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("EVENT")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("Event")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("event")
						) &&
						(
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("TREE")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("Tree")     ||
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("tree")
						) &&
						DataBaseLib.OLEDB.Tools.TableExistInDataBase("OBJECT_VAL_STR")
					) Ok = true;

				if (!Ok)
				{ 
					OldDataBaseIsOk = false;
					Lab_SourceCheck.Text = "Le fichier de base de données ne correspond pas à une base de données de la version " + OldVersionNo + ". Sélectionnez une autre base de données.";
				}
				else
				{ 
					// Vérifie la version
					object VersionValue;
					string VersionNo = "";
					// The version string sits in the OBJECT_VAL_STR row whose class, attribute and
					// user Ids are all -99. ExeScalar receives the column, table, WHERE and a last
					// empty argument.
					VersionValue = DataBaseLib.OLEDB.Command.ExeScalar("[OBJECT_VAL_STR].[Value]", "[OBJECT_VAL_STR]", "[OBJECT_VAL_STR].[ID_CLASS]=-99 AND [OBJECT_VAL_STR].[ID_ATTRIBUTE]=-99 AND [OBJECT_VAL_STR].[USERID]=-99", "");
					// A missing row or a null value leaves VersionNo empty, which never equals
					// OldVersionNo, so the base is rejected with an empty version in the message.
					if ((VersionValue != System.DBNull.Value) && (VersionValue != null)) VersionNo = VersionValue.ToString();
					// Exact string comparison: "1.34" passes, while "1.33" or "1.340" are
					// rejected.
					if (VersionNo != OldVersionNo)
					{ 
						OldDataBaseIsOk = false;
						Lab_SourceCheck.Text = "Vous utilisez actuellement la version " + VersionNo + ". L'importation des données dans la version " + NewVersionNo + " ne peut s'effectuer qu'à partir de la version " + OldVersionNo + ". Cliquez-ici pour télécharger la mise à jour " + OldVersionNo + ".";
						// Turns the label into a link; Lab_SourceCheck_Click only acts while this
						// flag is true.
						Lab_SourceCheck.LinkActive = true;
					}
				}
				
				DataBaseLib.OLEDB.Connection.DBClose();
				AccessDB_Connection.Dispose();
			}

			// Version 2 et supérieure
			// =======================
			bool NewDataBaseIsOk = true;
			// Starts optimistic; the branches below overwrite the text on failure, and the colour
			// is replaced at the end either way.
			Lab_DestinationCheck.ForeColor = Color.SteelBlue; Lab_DestinationCheck.Text = "Base de données vérifiée, prête à l'importation.";

			// Teste la présence de la base de données de la version 2
			if (!File.Exists(Ed_DestinationPath.Text + @"\SQLite\" + NewVersionDataBaseFileName))
			{ 
				// The destination must already exist: the connection string below also sets
				// FailIfMissing=true, so the base is never created here.
				NewDataBaseIsOk = false;
				Lab_DestinationCheck.Text = "Le fichier de base de données est introuvable. Vous devez installer et exécuter une fois de " + NewVersionSoftName + " " + NewVersionNo + " avant d'effectuer l'importation des données.";
			}
			else
			{ 
				// Ouvre la base de données de la version 2
				DataBaseLib.DB.Connection.SetDBString("Data Source=" + Ed_DestinationPath.Text + @"\SQLite\" + NewVersionDataBaseFileName + ";DateTimeFormat=ISO8601; FailIfMissing=true; Synchronous=off");
				// Synchronous=off lowers disk syncing during writes; DateTimeFormat=ISO8601 stores
				// dates as ISO text.
				DataBaseLib.DB.Connection.DBOpen();

				// Teste si la base de données est bien compatible avec la version 2
				bool Ok = false;
				// Unlike the source check, these names are matched in one spelling only, and all
				// six tables must exist.
				if (
						(
						DataBaseLib.DB.Tools.TableExistInDataBase("ITEM") &&
						DataBaseLib.DB.Tools.TableExistInDataBase("DOCUMENTFILE") &&
						DataBaseLib.DB.Tools.TableExistInDataBase("DOCUMENTIMG") &&
						DataBaseLib.DB.Tools.TableExistInDataBase("EVENTJOURNAL") &&
						DataBaseLib.DB.Tools.TableExistInDataBase("TREE_CATEGORY") &&
						DataBaseLib.DB.Tools.TableExistInDataBase("TREE_LOCATION")
						)
					) Ok = true;

				if (!Ok)
				{ 
					NewDataBaseIsOk = false;
					Lab_DestinationCheck.Text = "Le fichier de base de données ne correspond pas à une base de données de " + NewVersionSoftName + " " + NewVersionNo + ". Sélectionnez une autre base de données.";
				}
				
				// Closes the static DB connection opened above, so Btn_Start_Click has to reopen
				// it through OpenConnections before importing.
				DataBaseLib.DB.Connection.DBClose();
				SqliteDB_Connection.Dispose();
			}

			// Représente les images des contrôles en fonction de l'état
			if (OldDataBaseIsOk)
			{ 
				// Success is shown large and green; failure further down is shown small and red,
				// so the longer error text still fits the label.
				Lab_SourceCheck.ForeColor = Color.YellowGreen;
				Lab_SourceCheck.Font = new Font("Arial", 14, FontStyle.Bold);
			}
			else
			{ 
				Lab_SourceCheck.ForeColor = Color.Red;
				Lab_SourceCheck.Font = new Font("Arial", 8, FontStyle.Bold);
			}
			if (NewDataBaseIsOk)
			{ 
				Lab_DestinationCheck.ForeColor = Color.YellowGreen;
				Lab_DestinationCheck.Font = new Font("Arial", 14, FontStyle.Bold);
			}
			else
			{ 
				Lab_DestinationCheck.ForeColor = Color.Red;
				Lab_DestinationCheck.Font = new Font("Arial", 8, FontStyle.Bold);
			}
			// The blink flag doubles as the stored check result: DataBaseAnalysis reads it to tell
			// whether the source base failed.
			Img_SourceCheck.ImageBlink      = !OldDataBaseIsOk;
			// Loads "Resources.Images.Check.png" on success or "Resources.Images.Warning.png" on
			// failure from the embedded resources.
			Img_SourceCheck.Image           = (Bitmap)CommonLib.Resources.GetImageResource("Resources.Images." + (OldDataBaseIsOk ? "Check":"Warning")+".png");
			Img_DestinationCheck.ImageBlink = !NewDataBaseIsOk;
			Img_DestinationCheck.Image      = (Bitmap)CommonLib.Resources.GetImageResource("Resources.Images." + (NewDataBaseIsOk ? "Check":"Warning")+".png");

			// Both sides must pass; one failing side keeps the start button disabled.
			Result = OldDataBaseIsOk && NewDataBaseIsOk;
			Btn_Start.Enabled = Result;

			return Result;
		}

		private void RefreshControls()
		{ 
		}

		// ============================================
		//  P R O C E S S     D ' I M P O R T A T I O N 
		// ============================================
		private void DataBaseAnalysis()
		{
			// Writes a banner, then either the check error texts or row counts, then a separator
			// line and a blank line.
			Action_Add("-=- Début de l'analyse de la base de données à importer -=-");
			// A blinking image means TestDataBase rejected that side; the label text it set is
			// copied into the log as the explanation.
			if (Img_SourceCheck.ImageBlink)
			{ 
				Action_Add("");
				Action_Add("=> Erreur lors de l'analyse de la base de données de la version " + OldVersionNo + " :");
				Action_Add(Lab_SourceCheck.Text);
			}
			if (Img_DestinationCheck.ImageBlink)
			{ 
				Action_Add("");
				Action_Add("=> Erreur lors de l'analyse de la base de données de la version " + NewVersionNo + " :");
				Action_Add(Lab_DestinationCheck.Text);
			}
			// Counts run only when both sides passed, because TableCount opens the source base and
			// needs its tables.
			if (!Img_SourceCheck.ImageBlink && !Img_DestinationCheck.ImageBlink)
			{ 
				// Every count queries the source base, including TREE_LOCATION, which TestDataBase
				// does not require. Each call opens and closes the connection, so this block opens
				// it ten times.
				Action_Add(" - " + TableCount("PROFILES", "").ToString()         + " dossier(s)");
				Action_Add(" - " + TableCount("CONTRACT", "").ToString()         + " contrat(s)");
				// The second number is the total contract count, not the number of contracts that
				// have images. The same holds for the files line below.
				Action_Add(" - " + TableCount("CONTRACTIMG", "").ToString()      + " image(s) dans " + TableCount("CONTRACT", "").ToString() + " contrat(s)");
				Action_Add(" - " + TableCount("CONTRACTFILE", "").ToString()     + " fichier(s) dans " + TableCount("CONTRACT", "").ToString() + " contrat(s)");
				Action_Add(" - " + TableCount("COMPANY", "").ToString()          + " personne(s) morale(s)");
				Action_Add(" - " + TableCount("PEOPLE", "").ToString()           + " personne(s) physique(s)");
				Action_Add(" - " + TableCount("TREE", "").ToString()             + " catégorie(s)");
				Action_Add(" - " + TableCount("TREE_LOCATION", "").ToString()    + " localisation(s)");
			}else
				Action_Add("");
			Action_Add("-----------------------------------------------------------");
			Action_Add("");
		}

		/// <summary>
		/// Returns the number of rows in ATable of the source base whose Id is not null, filtered
		/// by AWhere when it is not empty. It closes the shared OLEDB connection on return, so it
		/// must not run during an import.
		/// </summary>
		private int TableCount(string ATable, string AWhere)
		{
			int Result = 0;

			// Ouvre la base de données
			DataBaseLib.OLEDB.Connection.SetDBString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Ed_SourcePath.Text + @"\Access\" + OldVersionDataBaseFileName);
			DataBaseLib.OLEDB.Connection.DBOpen();

			// COUNT over [Id] skips null Ids. A table without an Id column makes the query fail;
			// the exception goes to the caller. The load handler catches it, but the path buttons
			// do not.
			object CountValue = DataBaseLib.OLEDB.Command.ExeScalar("COUNT([" + ATable + "].[Id])", "[" + ATable + "]", AWhere, "");
			// A null or DBNull result leaves the count at 0.
			if ((CountValue != DBNull.Value) && (CountValue != null)) Result = Convert.ToInt32(CountValue);
			
			DataBaseLib.OLEDB.Connection.DBClose();
			// This SQLite object is never opened; disposing it again here has no effect on the
			// OLEDB base just closed.
			AccessDB_Connection.Dispose();

			return Result;
		}

		// ==
		// Zone : Action
		// **
		// Efface le contenu de la zone Action
		private void Action_Clear()
		{ 
			TextBox_Action.Text = "";
		}

		// Ajoute un texte à la fin de la zone Action
		private void Action_Add(string _Str)
		{ 
			// Adding to an empty box sets the text directly, so the log does not start with a
			// blank line. Adding "" to an empty box keeps it empty, and the next Add is treated as
			// the first line.
			if (TextBox_Action.Text == "")
				TextBox_Action.Text = _Str;
			else
				TextBox_Action.Text += "\r\n" + _Str;

			// Moves the caret to the end and scrolls there, so the newest line stays visible.
			TextBox_Action.SelectionStart = TextBox_Action.Text.Length;
			TextBox_Action.ScrollToCaret();
		}

		// Remplace la dernière ligne de la zone Action par _Str
		private void Action_SetLast(string _Str)
		{ 
			// Replaces the last line with _Str and rebuilds the whole text through
			// CommonLib.StringsArray.ToString. It needs at least one line: on an empty box Lines
			// is empty, and index -1 throws.
			string[] lines = TextBox_Action.Lines;
			// Same precondition as Action_AddToLast below: the box must not be empty.
			lines[lines.Length - 1] = _Str;
			TextBox_Action.Text = CommonLib.StringsArray.ToString(lines);

			TextBox_Action.SelectionStart = TextBox_Action.Text.Length;
			TextBox_Action.ScrollToCaret();
		}

		// Ajoute un texte à la fin de la dernière ligne de la zone Action
		private void Action_AddToLast(string _Str)
		{ 
			// The import methods use this to finish the line they started with Action_Add. For
			// example, "10:02:03 => Importation des catégories" becomes "... : 12 enregistrements
			// (00:00:01:0250)". This only works because nothing writes another log line between
			// the two calls.
			string[] lines = TextBox_Action.Lines;
			// An empty box gives an empty Lines array, and index -1 throws.
			lines[lines.Length - 1] += _Str;
			TextBox_Action.Text = CommonLib.StringsArray.ToString(lines);

			TextBox_Action.SelectionStart = TextBox_Action.Text.Length;
			TextBox_Action.ScrollToCaret();
		}

		// Import des données
		//
		//  - Ouvre les connections aux bases AccessDB et SQLDB
		private void OpenConnections()
		{			
			// Ouvre la base de données Access
			DataBaseLib.OLEDB.Connection.SetDBString("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Ed_SourcePath.Text + @"\Access\" + OldVersionDataBaseFileName);
			// Both static connections stay open for the whole of Import_UserFile. Every Import_
			// method opens its QueryDataSets after this call in Btn_Start_Click.
			DataBaseLib.OLEDB.Connection.DBOpen();
			
			// Ouvre la base de données SQLite
			DataBaseLib.DB.Connection.SetDBString("Data Source=" + Ed_DestinationPath.Text + @"\SQLite\" + NewVersionDataBaseFileName + ";DateTimeFormat=ISO8601; FailIfMissing=true; Synchronous=off");
			// The same connection string as in TestDataBase and DeleteDB, so all three work on the
			// same SQLite file.
			DataBaseLib.DB.Connection.DBOpen();
		}

		//  - Ferme les connections aux bases AccessDB et SQLDB
		private void CloseConnections()
		{			
			// Closes both static connections. Btn_Start_Click calls this both on success and in
			// its catch.
			DataBaseLib.OLEDB.Connection.DBClose();
			AccessDB_Connection.Dispose();

			DataBaseLib.DB.Connection.DBClose();
			SqliteDB_Connection.Dispose();
		}

		/// <summary>
		/// Drives the whole import. For each old PROFILES row it creates a USERFILE row, three
		/// statuses, and then calls the per-table imports with the old and new folder Ids. The call
		/// order matters: categories, locations and both people imports must run before
		/// Import_Item, which resolves category and location paths and fills the people links.
		/// Import_Item must run before images, files and events, which translate their Id_Ref
		/// through ItemIdList.
		/// </summary>
		private void Import_UserFile()
		{
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Début de l'importation des données");
			Action_Add("");

			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_userfile = new DataBaseLib.OLEDB.QueryDataSet();
			// Ordered by Id, so folders are imported, and given AutoOpen, in the old base's Id
			// order.
			old_userfile.Sql.Lines.Add("SELECT * FROM [PROFILES] ORDER BY [PROFILES].[Id]");
			old_userfile.Open();

			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_userfile = new DataBaseLib.DB.QueryDataSet();
			new_userfile.Sql.Lines.Add("SELECT * FROM [USERFILE] ORDER BY [USERFILE].[Id]");
			new_userfile.Open();

			// Barre de progression
			ProgressBar_UserFile.Value = 0;
			// One progress step per folder; a folder's inner imports drive ProgressBar_Data
			// instead.
			ProgressBar_UserFile.Maximum = old_userfile.RecordCount();
			// IsEmpty is checked first because the do-while body runs before Eof is tested.
			if (!old_userfile.IsEmpty())
			{ 
				int RecordCount = 0;
				do
				{ 
					// Increment the progression bar
					RecordCount++;
					ProgressBar_UserFile.Value +=1;
					// Processes queued window messages, so the bars, the log and the chrono label
					// repaint while this long loop runs on the UI thread.
					Application.DoEvents();

					new_userfile.Insert();

					// USERFILE
					new_userfile.SetField("Delete", false);
					new_userfile.SetField("Add_Date", DateTime.Now);
					new_userfile.SetField("Mod_Date", DateTime.Now);
					new_userfile.SetField("Title", old_userfile.GetField("LoginName").ToString());
					// A non-empty password is stored through EncryptionLib.CryptoString.EnCrypt;
					// an empty password is stored as an empty string.
					if (old_userfile.GetField("LoginPassword").ToString() != "")
						new_userfile.SetField("Password", EncryptionLib.CryptoString.EnCrypt(old_userfile.GetField("LoginPassword").ToString()));
					else
						new_userfile.SetField("Password", old_userfile.GetField("LoginPassword").ToString());

					new_userfile.SetField("Comment", ""); // Pas dans la V1
					new_userfile.SetField("Img", null);   // Pas dans la V1
					// True only on the first pass, when RecordCount is 1, so only the first
					// imported folder gets AutoOpen set.
					new_userfile.SetField("AutoOpen", RecordCount == 1);
					// Post writes the row; Refresh then re-reads the table so the Id given by the
					// base can be read below.
					new_userfile.Post();
					new_userfile.Refresh();

					// The old and new Ids are passed to every import below. Each one filters its
					// source rows by the old Id and stamps its new rows with the new Id.
					int OldUserFileId = Convert.ToInt32(old_userfile.GetField("Id"));
					int NewUserFileId = Convert.ToInt32(new_userfile.GetField("Id"));
					// Three statuses are added for every folder, in the new folder: AddStatus and the
					// status lookups use AppLib.AppData.Id_File. Tag holds the type: PROJET 1, SIGNE 2, ARCHIVE 3.
					AppLib.AppData.Id_File = NewUserFileId;
					AddStatus("SIGNE",   2, "Contrats ayant été signés par les parties", Color.YellowGreen, Color.White);
					AddStatus("PROJET",  1, "Contrats à l'état de projets"             , Color.Gold       , Color.White);
					AddStatus("ARCHIVE", 3, "Contrats résiliés et archivés"            , Color.LightSteelBlue, Color.White);

					// Import
					Import_Category(OldUserFileId, NewUserFileId);
					Import_Location(OldUserFileId, NewUserFileId);
					Import_PeopleCorporation(OldUserFileId, NewUserFileId);
					Import_PeoplePhysical(OldUserFileId, NewUserFileId);
					Import_Item(OldUserFileId, NewUserFileId);
					Import_ImagesDocument(OldUserFileId, NewUserFileId);
					Import_FilesDocument(OldUserFileId, NewUserFileId);
					Import_EventJournal(OldUserFileId, NewUserFileId);
					Import_ComboItems(OldUserFileId, NewUserFileId);
					Import_CustomLab(OldUserFileId, NewUserFileId);

					old_userfile.Next();
				} while(!old_userfile.Eof); // Boucle sur les dossiers
			}
			// With no folders, Maximum is raised to 1 so the bar can be shown full; the same guard
			// closes every per-table import.
			if (ProgressBar_UserFile.Maximum == 0) ProgressBar_UserFile.Maximum = 1;
			ProgressBar_UserFile.Value = ProgressBar_UserFile.Maximum;

			// Fermeture des enregistrements
			old_userfile.Close(); old_userfile.Dispose();
			new_userfile.Close(); new_userfile.Dispose();

			Action_Add("");
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Fin de l'importation des données"); 
			Action_Add("-----------------------------------------------------------");
			// Measures from StartTime, which Btn_Start_Click reset. TimeSpan.ToString gives
			// "hh:mm:ss.fffffff", for example "00:02:13.4567890".
			Chrono = DateTime.Now - StartTime;
			Action_Add("Temps de la procédure d'importation : " + Chrono.ToString()); 
		}

		/// <summary>
		/// Copies the old TREE nodes of one folder into TREE_CATEGORY, keeping title, level and
		/// position. It then computes NodeFullPath for every new row of the folder.
		/// </summary>
		private void Import_Category(int AccessIdFile, int SqliteIdFile)
		{
			DateTime ProcStartTime = DateTime.Now;
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_tree = new DataBaseLib.OLEDB.QueryDataSet();
			// Rows are read in NodePos order, so the nodes are inserted in the same order as in
			// the old tree.
			old_tree.Sql.Lines.Add("SELECT * FROM [TREE] WHERE [TREE].[Id_File]=" + AccessIdFile.ToString() + " ORDER BY NodePos");
			old_tree.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_tree = new DataBaseLib.DB.QueryDataSet();
			new_tree.Sql.Lines.Add("SELECT * FROM [TREE_CATEGORY] WHERE [TREE_CATEGORY].[Id_File]=" + SqliteIdFile.ToString());
			new_tree.Open();

			// Barre de progression Détail
			ProgressBar_Data.Value = 0; 
			// The bar restarts for every table, so it always shows progress in the current table
			// of the current folder.
			ProgressBar_Data.Maximum = old_tree.RecordCount();
			Lab_ProgressBar_Data.Text = "Catégories (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Importation des catégories");

			// Boucle sur les enregistrements
			if (!old_tree.IsEmpty())
			{ 
				do
				{ 
					// Increment the progression bar
					if (ProgressBar_Data.Value < ProgressBar_Data.Maximum)
					{
						// The Value < Maximum guard keeps Value inside the bar's range;
						// ProgressBar throws when Value goes above Maximum.
						ProgressBar_Data.Value +=1;
						Application.DoEvents();
					}

					// Appends a new row to the dataset opened on this folder's TREE_CATEGORY rows;
					// Post below writes it.
					new_tree.Insert();

					// TREE_CATEGORY
					new_tree.SetField("Id_File", SqliteIdFile);
					new_tree.SetField("Add_Date", DateTime.Now);
					new_tree.SetField("Mod_Date", DateTime.Now);
					// Titles are trimmed; the contract import also removes spaces around
					// backslashes, so stored titles and looked-up paths compare equal.
					new_tree.SetField("NodeTitle", old_tree.GetField("NodeTitle").ToString().Trim());
					new_tree.SetField("NodeLevel", Convert.ToInt32(old_tree.GetField("NodeLevel")));
					new_tree.SetField("NodePos", Convert.ToInt32(old_tree.GetField("NodePos")));
					new_tree.Post();
					Lab_ProgressBar_Data.Text = "Catégories (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
					old_tree.Next();
				} while(!old_tree.Eof);
				// Mise à jour du NodeFullPath
				new_tree.Refresh();
				// This runs only after every node is posted and the dataset refreshed, so each
				// node of the folder exists with its Id when GetPathFromId builds a path.
				for (int i = 0; i < new_tree.DataSet.Tables[0].Rows.Count; i++)
					new_tree.DataSet.Tables[0].Rows[i]["NodeFullPath"] = CommonLib.Tree.GetPathFromId(SqliteIdFile, "TREE_CATEGORY", Convert.ToInt32(new_tree.DataSet.Tables[0].Rows[i]["Id"]));
				// One Post writes all the NodeFullPath values changed in the loop above.
				new_tree.Post();
			}

			TimeSpan SpanTime = DateTime.Now - ProcStartTime;
			// Milliseconds use four digits: 250 ms is written "0250", so 1 min 5.25 s reads
			// "00:01:05:0250".
			Action_AddToLast(" : " + ProgressBar_Data.Maximum + " enregistrements (" + SpanTime.Hours.ToString("00") + ":" + SpanTime.Minutes.ToString("00") + ":" + SpanTime.Seconds.ToString("00") + ":" + SpanTime.Milliseconds.ToString("0000") + ")");
			if (ProgressBar_Data.Maximum == 0) ProgressBar_Data.Maximum = 1;
			ProgressBar_Data.Value = ProgressBar_Data.Maximum;

			// Fermeture des enregistrements
			old_tree.Close(); old_tree.Dispose();
			new_tree.Close(); new_tree.Dispose();
		}

		/// <summary>
		/// Same steps as Import_Category, applied to TREE_LOCATION with the paths built in
		/// TREE_LOCATION.
		/// </summary>
		private void Import_Location(int AccessIdFile, int SqliteIdFile)
		{ 
			DateTime ProcStartTime = DateTime.Now;
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_treelocation = new DataBaseLib.OLEDB.QueryDataSet();
			// AccessIdFile is not used: rows with Id_File -1 are read, so every new folder
			// receives a copy of that same set of locations.
			old_treelocation.Sql.Lines.Add("SELECT * FROM [TREE_LOCATION] WHERE [TREE_LOCATION].[Id_File]=-1 ORDER BY NodePos");
			old_treelocation.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_treelocation = new DataBaseLib.DB.QueryDataSet();
			new_treelocation.Sql.Lines.Add("SELECT * FROM [TREE_LOCATION] WHERE [TREE_LOCATION].[Id_File]=" + SqliteIdFile.ToString());
			new_treelocation.Open();
			
			// Barre de progression Détail
			ProgressBar_Data.Value = 0; 
			ProgressBar_Data.Maximum = old_treelocation.RecordCount();
			Lab_ProgressBar_Data.Text = "Localisations (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Importation des localisations");

			// Boucle sur les enregistrements
			if (!old_treelocation.IsEmpty())
			{ 
				do
				{ 
					// Increment the progression bar
					if (ProgressBar_Data.Value < ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value +=1;
						Application.DoEvents();
					}

					new_treelocation.Insert();

					// TREE_LOCATION
					new_treelocation.SetField("Id_File", SqliteIdFile);
					new_treelocation.SetField("Add_Date", DateTime.Now);
					new_treelocation.SetField("Mod_Date", DateTime.Now);
					new_treelocation.SetField("NodeTitle", old_treelocation.GetField("NodeTitle").ToString().Trim());
					new_treelocation.SetField("NodeLevel", Convert.ToInt32(old_treelocation.GetField("NodeLevel")));
					new_treelocation.SetField("NodePos", Convert.ToInt32(old_treelocation.GetField("NodePos")));
					new_treelocation.Post();
					Lab_ProgressBar_Data.Text = "Localisations (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
					old_treelocation.Next();
				} while(!old_treelocation.Eof);
				// Mise à jour du NodeFullPath
				new_treelocation.Refresh();
				for (int i = 0; i < new_treelocation.DataSet.Tables[0].Rows.Count; i++)
					new_treelocation.DataSet.Tables[0].Rows[i]["NodeFullPath"] = CommonLib.Tree.GetPathFromId(SqliteIdFile, "TREE_LOCATION", Convert.ToInt32(new_treelocation.DataSet.Tables[0].Rows[i]["Id"]));
				new_treelocation.Post();
			}

			TimeSpan SpanTime = DateTime.Now - ProcStartTime;
			Action_AddToLast(" : " + ProgressBar_Data.Maximum + " enregistrements (" + SpanTime.Hours.ToString("00") + ":" + SpanTime.Minutes.ToString("00") + ":" + SpanTime.Seconds.ToString("00") + ":" + SpanTime.Milliseconds.ToString("0000") + ")");
			if (ProgressBar_Data.Maximum == 0) ProgressBar_Data.Maximum = 1;
			ProgressBar_Data.Value = ProgressBar_Data.Maximum;

			// Fermeture des enregistrements
			old_treelocation.Close(); old_treelocation.Dispose();
			new_treelocation.Close(); new_treelocation.Dispose();
		}
		
		/// <summary>
		/// Creates a PEOPLE row for each old COMPANY row and records "oldId=newId" in
		/// PeopleCorporationIdList, which Import_ItemPeople uses for Party1 links.
		/// </summary>
		private void Import_PeopleCorporation(int AccessIdFile, int SqliteIdFile)
		{ 
			DateTime ProcStartTime = DateTime.Now;
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_company = new DataBaseLib.OLEDB.QueryDataSet();
			// As for locations, the source rows are those with Id_File -1, whatever the folder, so
			// each new folder gets its own copy of the same companies.
			old_company.Sql.Lines.Add("SELECT * FROM [COMPANY] WHERE [COMPANY].[Id_File]=-1");
			old_company.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_people = new DataBaseLib.DB.QueryDataSet();
			new_people.Sql.Lines.Add("SELECT * FROM [PEOPLE] WHERE [PEOPLE].[Id_File]=" + SqliteIdFile.ToString());
			new_people.Open();

            // Cleared for every folder, so the map only holds this folder's new Ids, which are the
            // ones its contracts must point to.
            PeopleCorporationIdList.Lines.Clear();

			// Barre de progression Détail
			ProgressBar_Data.Value = 0; 
			ProgressBar_Data.Maximum = old_company.RecordCount();
			Lab_ProgressBar_Data.Text = "Personnes morales (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Importation des personnes morales");

			// Boucle sur les enregistrements
			if (!old_company.IsEmpty())
			{ 
				do
				{ 
					// Increment the progression bar
					if (ProgressBar_Data.Value < ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value +=1;
						Application.DoEvents();
					}

					// AddNewEmptyRecord returns the new row's Id. The query is then pointed at
					// that single row and refreshed, so the SetField calls below edit exactly that
					// row.
					int NewId = DataBaseLib.DB.Tools.AddNewEmptyRecord("PEOPLE");
                    new_people.Sql.Lines[0] = "SELECT * FROM [PEOPLE] WHERE [PEOPLE].[Id]=" + NewId.ToString();
                    new_people.Refresh();
					new_people.SetField("Id_File", SqliteIdFile);
					new_people.SetField("Add_Date", DateTime.Now);
					new_people.SetField("Mod_Date", DateTime.Now);
					// Uses the shared counter: the twelfth person imported gets "000012",
					// whichever folder or table it came from.
					new_people.SetField("Code", PeopleCodeCount.ToString("000000"));
					new_people.SetField("CompanyName", old_company.GetField("Title").ToString());
					new_people.SetField("Civility", "");
					new_people.SetField("Name", old_company.GetField("Name").ToString());
					new_people.SetField("ForeName", "");
					new_people.SetField("Address1", old_company.GetField("Address").ToString());
					new_people.SetField("Address2", "");
					new_people.SetField("PostCode", old_company.GetField("CP").ToString());
					new_people.SetField("City", old_company.GetField("City").ToString());
					new_people.SetField("Country", old_company.GetField("Country").ToString());
					new_people.SetField("Comment", "");
					new_people.SetField("Phone1", old_company.GetField("Phone").ToString());
					new_people.SetField("Phone2", "");
					new_people.SetField("Fax", old_company.GetField("Fax").ToString());
					new_people.SetField("Email1", old_company.GetField("Email").ToString());
					new_people.SetField("Email2", "");
					new_people.SetField("WebSite", "");
					new_people.SetField("ContactName1", "");
					new_people.SetField("ContactPhone1", "");
					new_people.SetField("ContactEmail1", "");
					new_people.SetField("ContactName2", "");
					new_people.SetField("ContactPhone2", "");
					new_people.SetField("ContactEmail2", "");
					new_people.SetField("ContactName3", "");
					new_people.SetField("ContactPhone3", "");
					new_people.SetField("ContactEmail3", "");
					new_people.SetField("ContactName4", "");
					new_people.SetField("ContactPhone4", "");
					new_people.SetField("ContactEmail4", "");
					new_people.SetField("ContactName5", "");
					new_people.SetField("ContactPhone5", "");
					new_people.SetField("ContactEmail5", "");
					new_people.SetField("ContactComment", "");
					new_people.SetField("Misc01", "");
					new_people.SetField("Misc02", "");
					new_people.SetField("Misc03", "");
					new_people.SetField("Misc04", "");
					new_people.SetField("Misc05", "");
					new_people.SetField("Misc06", "");
					new_people.SetField("Misc07", "");
					new_people.SetField("Misc08", "");
					new_people.SetField("Misc09", "");
					new_people.SetField("Misc10", "");
					new_people.SetField("Misc11", "");
					new_people.SetField("Misc12", "");
					new_people.SetField("Img", old_company.GetField("ImgMini1"));
					new_people.Post();
					new_people.Refresh();
					// Incremented only after a successful Post, so a failure leaves the counter
					// unchanged.
					PeopleCodeCount++;

					// Ajoute la ligne Ancien Id 'Id_Ref, Nouvel Id 'Id'
					int OldId = Convert.ToInt32(old_company.GetField("Id"));
					// Key is the old COMPANY Id, value the new PEOPLE Id, for example "17=204".
					PeopleCorporationIdList.Lines.Add(OldId.ToString() + "=" + NewId.ToString());

					// Affiche le compteur
					Lab_ProgressBar_Data.Text = "Personnes morales (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";

					old_company.Next();
				} while(!old_company.Eof);
			}

			TimeSpan SpanTime = DateTime.Now - ProcStartTime;
			Action_AddToLast(" : " + ProgressBar_Data.Maximum + " enregistrements (" + SpanTime.Hours.ToString("00") + ":" + SpanTime.Minutes.ToString("00") + ":" + SpanTime.Seconds.ToString("00") + ":" + SpanTime.Milliseconds.ToString("0000") + ")");
			if (ProgressBar_Data.Maximum == 0) ProgressBar_Data.Maximum = 1;
			ProgressBar_Data.Value = ProgressBar_Data.Maximum;

			// Fermeture des enregistrements
			old_company.Close(); old_company.Dispose();
			new_people.Close(); new_people.Dispose();
		}

		/// <summary>
		/// Same steps as Import_PeoplePhysical's twin above, applied to the old PEOPLE rows, with
		/// the map kept in PeoplePhysicalIdList for Party2 links.
		/// </summary>
		private void Import_PeoplePhysical(int AccessIdFile, int SqliteIdFile)
		{
			DateTime ProcStartTime = DateTime.Now;
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_people = new DataBaseLib.OLEDB.QueryDataSet();
			// Again rows with Id_File -1 are read, so every new folder receives the same persons.
			old_people.Sql.Lines.Add("SELECT * FROM [PEOPLE] WHERE [PEOPLE].[Id_File]=-1");
			old_people.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_people = new DataBaseLib.DB.QueryDataSet();
			new_people.Sql.Lines.Add("SELECT * FROM [PEOPLE] WHERE [PEOPLE].[Id_File]=" + SqliteIdFile.ToString());
			new_people.Open();

            // Cleared per folder, for the same reason as the company map.
            PeoplePhysicalIdList.Lines.Clear();

			// Barre de progression Détail
			ProgressBar_Data.Value = 0; 
			ProgressBar_Data.Maximum = old_people.RecordCount();
			Lab_ProgressBar_Data.Text = "Personnes physiques (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Importation des personnes physiques");

			// Boucle sur les enregistrements
			if(!old_people.IsEmpty())
			{ 
				do
				{ 
					// Increment the progression bar
					if (ProgressBar_Data.Value < ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value +=1;
						Application.DoEvents();
					}

					int NewId = DataBaseLib.DB.Tools.AddNewEmptyRecord("PEOPLE");
                    new_people.Sql.Lines[0] = "SELECT * FROM [PEOPLE] WHERE [PEOPLE].[Id]=" + NewId.ToString();
                    new_people.Refresh();
					new_people.SetField("Id_File", SqliteIdFile);
					new_people.SetField("Add_Date", DateTime.Now);
					new_people.SetField("Mod_Date", DateTime.Now);
					new_people.SetField("Code", PeopleCodeCount.ToString("000000"));
					// Persons get an empty CompanyName; only the company import fills it, from the
					// old Title.
					new_people.SetField("CompanyName", "");
					new_people.SetField("Civility", "");
					new_people.SetField("Name", old_people.GetField("Name").ToString());
					new_people.SetField("ForeName", "");
					new_people.SetField("Address1", old_people.GetField("Address").ToString());
					new_people.SetField("Address2", "");
					new_people.SetField("PostCode", old_people.GetField("CP").ToString());
					new_people.SetField("City", old_people.GetField("City").ToString());
					new_people.SetField("Country", old_people.GetField("Country").ToString());
					new_people.SetField("Comment", "");
					new_people.SetField("Phone1", old_people.GetField("Phone").ToString());
					new_people.SetField("Phone2", "");
					new_people.SetField("Fax", old_people.GetField("Fax").ToString());
					new_people.SetField("Email1", old_people.GetField("Email").ToString());
					new_people.SetField("Email2", "");
					new_people.SetField("WebSite", "");
					new_people.SetField("ContactName1", "");
					new_people.SetField("ContactPhone1", "");
					new_people.SetField("ContactEmail1", "");
					new_people.SetField("ContactName2", "");
					new_people.SetField("ContactPhone2", "");
					new_people.SetField("ContactEmail2", "");
					new_people.SetField("ContactName3", "");
					new_people.SetField("ContactPhone3", "");
					new_people.SetField("ContactEmail3", "");
					new_people.SetField("ContactName4", "");
					new_people.SetField("ContactPhone4", "");
					new_people.SetField("ContactEmail4", "");
					new_people.SetField("ContactName5", "");
					new_people.SetField("ContactPhone5", "");
					new_people.SetField("ContactEmail5", "");
					new_people.SetField("ContactComment", "");
					new_people.SetField("Misc01", "");
					new_people.SetField("Misc02", "");
					new_people.SetField("Misc03", "");
					new_people.SetField("Misc04", "");
					new_people.SetField("Misc05", "");
					new_people.SetField("Misc06", "");
					new_people.SetField("Misc07", "");
					new_people.SetField("Misc08", "");
					new_people.SetField("Misc09", "");
					new_people.SetField("Misc10", "");
					new_people.SetField("Misc11", "");
					new_people.SetField("Misc12", "");
					new_people.SetField("Img", old_people.GetField("ImgMini1"));
					new_people.Post();
					new_people.Refresh();
					PeopleCodeCount++;

					// Ajoute la ligne Ancien Id 'Id_Ref, Nouvel Id 'Id'
					int OldId = Convert.ToInt32(old_people.GetField("Id"));
					PeoplePhysicalIdList.Lines.Add(OldId.ToString() + "=" + NewId.ToString());

					// Affiche le compteur
					Lab_ProgressBar_Data.Text = "Personnes physiques (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";

					old_people.Next();
				} while(!old_people.Eof); // Boucle sur les personnes
			}

			TimeSpan SpanTime = DateTime.Now - ProcStartTime;
			Action_AddToLast(" : " + ProgressBar_Data.Maximum + " enregistrements (" + SpanTime.Hours.ToString("00") + ":" + SpanTime.Minutes.ToString("00") + ":" + SpanTime.Seconds.ToString("00") + ":" + SpanTime.Milliseconds.ToString("0000") + ")");
			if (ProgressBar_Data.Maximum == 0) ProgressBar_Data.Maximum = 1;
			ProgressBar_Data.Value = ProgressBar_Data.Maximum;

			// Fermeture des enregistrements
			old_people.Close(); old_people.Dispose();
			new_people.Close(); new_people.Dispose();
		}

		/// <summary>
		/// Creates one ITEM per old contract of the folder. It resolves category, location and
		/// status to new Ids, applies defaults for missing values, records "oldId=newId" in
		/// ItemIdList and then imports the contract's two party lists.
		/// </summary>
		private void Import_Item(int AccessIdFile, int SqliteIdFile)
		{
			DateTime ProcStartTime = DateTime.Now;
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_contract = new DataBaseLib.OLEDB.QueryDataSet();
			old_contract.Sql.Lines.Add("SELECT * FROM [CONTRACT] WHERE [CONTRACT].[Id_File]=" + AccessIdFile.ToString());
			old_contract.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_item = new DataBaseLib.DB.QueryDataSet();
			new_item.Sql.Lines.Add("SELECT * FROM [ITEM] WHERE [ITEM].[Id_File]=" + SqliteIdFile.ToString());
			new_item.Open();

			// Barre de progression Détail
			ProgressBar_Data.Value = 0; 
			ProgressBar_Data.Maximum = old_contract.RecordCount();
			Lab_ProgressBar_Data.Text = "Contrats (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Importation des contrats");

			// Boucle sur les enregistrements
			if(!old_contract.IsEmpty())
			{ 
				int RecordCount = 1;
				string OldContractState = "BI";
				do
				{ 
					// Increment the progression bar
					if (ProgressBar_Data.Value < ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value +=1;
						Application.DoEvents();
					}

					int CategoryId = -1;
					if (old_contract.GetField("Category") != DBNull.Value)
					{  
						// Turns slashes into backslashes and removes one or two spaces on either
						// side of them, then trims. For example "Bail / Local" becomes
						// "Bail\Local", which GetIdFromPath looks up among the folder's
						// categories.
						string CategoryPath = old_contract.GetField("Category").ToString().Replace("/","\\").Replace("  \\","\\").Replace(" \\","\\").Replace("\\  ","\\").Replace("\\ ","\\").Trim();
						CategoryId = CommonLib.Tree.GetIdFromPath(SqliteIdFile, "TREE_CATEGORY", CategoryPath);
					}

					int LocationId = -1;
					if (old_contract.GetField("Location") != DBNull.Value)
					{  
						string LocationPath = old_contract.GetField("Location").ToString().Replace("/","\\").Replace("  \\","\\").Replace(" \\","\\").Replace("\\  ","\\").Replace("\\ ","\\").Trim();
						LocationId = CommonLib.Tree.GetIdFromPath(SqliteIdFile, "TREE_LOCATION", LocationPath);
					}
					
					// Default status is the first STATUS Id of the folder set in
					// AppLib.AppData.Id_File by Import_UserFile. It is used when the old State is
					// null.
					int StatusId = DataBaseLib.DB.Command.GetFirstId("[STATUS]", "[Id_File]=" + AppLib.AppData.Id_File.ToString());
					if (old_contract.GetField("State")!=DBNull.Value)
					{  
						// Matches the old state text against the status titles created by
						// AddStatus (SIGNE, PROJET, ARCHIVE); an unknown text falls back to the
						// same first Id.
						StatusId = IdStatusFromTitle(old_contract.GetField("State").ToString());
					}
					
					int NewId = DataBaseLib.DB.Tools.AddNewEmptyRecord("ITEM");
                    new_item.Sql.Lines[0] = "SELECT * FROM [ITEM] WHERE [ITEM].[Id]=" + NewId.ToString();
                    new_item.Refresh();
					new_item.SetField("Add_Date", DateTime.Now);
					new_item.SetField("Mod_Date", DateTime.Now);
					new_item.SetField("Id_File", SqliteIdFile);
					new_item.SetField("Id_Category", CategoryId);
					new_item.SetField("Id_Location", LocationId);
					new_item.SetField("Id_Status", StatusId);
					new_item.SetField("Code", old_contract.GetField("Code").ToString());
					new_item.SetField("Reference", old_contract.GetField("Reference").ToString());
					new_item.SetField("Title", old_contract.GetField("Title").ToString());
					new_item.SetField("NoContract", old_contract.GetField("NoContract").ToString());
					// A null date is not written at all, so the column keeps whatever value the
					// new empty record has.
					if (old_contract.GetField("Date_Sign") != DBNull.Value)  new_item.SetField("SignDate", Convert.ToDateTime(old_contract.GetField("Date_Sign")));
					if (old_contract.GetField("Date_Start") != DBNull.Value) new_item.SetField("StartDate", Convert.ToDateTime(old_contract.GetField("Date_Start")));
					if (old_contract.GetField("Date_Term") != DBNull.Value)  new_item.SetField("TermDate", Convert.ToDateTime(old_contract.GetField("Date_Term")));
					// Missing values get defaults: TacitRenewal 0, Length_Month 12 and AnnualCost
					// 0.
					if (old_contract.GetField("TacitRenewal") != DBNull.Value) new_item.SetField("TacitRenewal", Convert.ToBoolean(old_contract.GetField("TacitRenewal").ToString()));
					else new_item.SetField("TacitRenewal", 0);
					// The value is parsed from its string form, so a non-integer length throws and
					// ends the whole import through Btn_Start_Click's catch.
					if (old_contract.GetField("Length") != DBNull.Value) new_item.SetField("Length_Month", Convert.ToInt32(old_contract.GetField("Length").ToString()));
					else new_item.SetField("Length_Month", 12);
					if (old_contract.GetField("AnnualCost") != DBNull.Value) new_item.SetField("AnnualCost", Convert.ToDecimal(old_contract.GetField("AnnualCost").ToString()));
					else new_item.SetField("AnnualCost", 0);
					// A stored alarm sets Alarm_Month to that value and activates the alarm only
					// when it is above 0: 0 gives month 0, inactive. A null alarm gives 3 months,
					// active.
					if (old_contract.GetField("Alarm") != DBNull.Value)
					{  
						int Alarm_Month = Convert.ToInt32(old_contract.GetField("Alarm").ToString());
						new_item.SetField("Alarm_Month", Alarm_Month);
						// Negative values are stored as given and count as inactive.
						if (Alarm_Month > 0) new_item.SetField("Alarm_Active", 1); else new_item.SetField("Alarm_Active", 0);
					}else
					{ 
						// The defaults for a contract without an alarm value.
						new_item.SetField("Alarm_Month", 3);
						new_item.SetField("Alarm_Active", 1);
					}
					new_item.SetField("Medium", old_contract.GetField("Support").ToString());
					new_item.SetField("Origin", "");
					new_item.SetField("Author", "");
					new_item.SetField("Condition", "");
					new_item.SetField("Description", old_contract.GetField("Detail").ToString());
					new_item.SetField("Keyword", old_contract.GetField("Keyword").ToString());
					new_item.SetField("Misc01", old_contract.GetField("Misc01").ToString());
					new_item.SetField("Misc02", old_contract.GetField("Misc02").ToString());
					new_item.SetField("Misc03", old_contract.GetField("Misc03").ToString());
					new_item.SetField("Misc04", old_contract.GetField("Misc04").ToString());
					new_item.SetField("Misc05", old_contract.GetField("Misc05").ToString());
					new_item.SetField("Misc06", old_contract.GetField("Misc06").ToString());
					new_item.SetField("Misc07", old_contract.GetField("Misc07").ToString());
					new_item.SetField("Misc08", old_contract.GetField("Misc08").ToString());
					new_item.SetField("Misc09", old_contract.GetField("Misc09").ToString());
					new_item.SetField("Misc10", old_contract.GetField("Misc10").ToString());
					new_item.SetField("Misc11", old_contract.GetField("Misc11").ToString());
					new_item.SetField("Misc12", old_contract.GetField("Misc12").ToString());
					new_item.Post();
					new_item.Refresh();
					RecordCount ++;

					// Ajoute la ligne Ancien Id 'Id_Ref, Nouvel Id 'Id'
					int OldId = Convert.ToInt32(old_contract.GetField("Id"));
					// Must come after the ITEM row exists; the image, file and event imports look
					// up their Id_Ref here.
					ItemIdList.Lines.Add(OldId.ToString() + "=" + NewId.ToString());

					// Shared position counter for both parties, passed by ref: two companies then
					// one person get Pos 1, 2 and 3.
					int PeopleOrder = 1;
					Import_ItemPeople(AccessIdFile, SqliteIdFile, OldId, NewId, PeopleType.Party1, ref PeopleOrder);
					Import_ItemPeople(AccessIdFile, SqliteIdFile, OldId, NewId, PeopleType.Party2, ref PeopleOrder);

					// Affiche le compteur
					Lab_ProgressBar_Data.Text = "Contrats (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";

					old_contract.Next();
				} while(!old_contract.Eof); // Boucle sur les item
			}

			TimeSpan SpanTime = DateTime.Now - ProcStartTime;
			Action_AddToLast(" : " + ProgressBar_Data.Maximum + " enregistrements (" + SpanTime.Hours.ToString("00") + ":" + SpanTime.Minutes.ToString("00") + ":" + SpanTime.Seconds.ToString("00") + ":" + SpanTime.Milliseconds.ToString("0000") + ")");
			if (ProgressBar_Data.Maximum == 0) ProgressBar_Data.Maximum = 1;
			ProgressBar_Data.Value = ProgressBar_Data.Maximum;

			// Fermeture des enregistrements
			old_contract.Close(); old_contract.Dispose();
			new_item.Close(); new_item.Dispose();
		}

		/// <summary>
		/// Copies the link rows of one old contract, from L_COMPANY or L_PEOPLE, into
		/// ITEMPEOPLELIST for the new item. Each old person Id is translated through the matching
		/// map, and each row gets the next position from _PeopleOrder.
		/// </summary>
		private void Import_ItemPeople(int AccessIdFile, int SqliteIdFile, int AccessId, int SqliteId, PeopleType _PeopleType, ref int _PeopleOrder)
		{
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_list = new DataBaseLib.OLEDB.QueryDataSet();
			// Party1 reads L_COMPANY and Party2 reads L_PEOPLE, filtered on the old contract Id.
			old_list.Sql.Lines.Add("SELECT * FROM [" + ((_PeopleType == PeopleType.Party1) ? "L_COMPANY" : "L_PEOPLE") + "] WHERE [Id_Ref]=" + AccessId.ToString());
			old_list.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_list = new DataBaseLib.DB.QueryDataSet();
			new_list.Sql.Lines.Add("SELECT * FROM [ITEMPEOPLELIST] WHERE [ITEMPEOPLELIST].[Id]=" + SqliteId.ToString());
			new_list.Open();

			int RecordCount = old_list.RecordCount();

			if (!old_list.IsEmpty())
			{
				do
				{
					int PeopleId = -1;
					string NewPeopleId = "";
					switch (_PeopleType)
					{ 
						case PeopleType.Party1:
							if (old_list.GetField("Id_Company") != DBNull.Value)
								NewPeopleId = PeopleCorporationIdList.GetValue(Convert.ToInt32(old_list.GetField("Id_Company")).ToString());
							break;
						case PeopleType.Party2	: 
							if (old_list.GetField("Id_People") != DBNull.Value)
								NewPeopleId = 	PeoplePhysicalIdList.GetValue(Convert.ToInt32(old_list.GetField("Id_People")).ToString());
							break;
					}
					// A null old Id, an Id missing from the map or a non-numeric value leaves
					// PeopleId at -1, and the link row is still written.
					if (CommonLib.Strings.IsNumeric(NewPeopleId)) PeopleId = Convert.ToInt32(NewPeopleId);

					// Each link row is created empty and then edited through a one-row query, as
					// in the people imports.
					int NewId = DataBaseLib.DB.Tools.AddNewEmptyRecord("ITEMPEOPLELIST");
                    new_list.Sql.Lines[0] = "SELECT * FROM [ITEMPEOPLELIST] WHERE [ITEMPEOPLELIST].[Id]=" + NewId.ToString();
                    new_list.Refresh();
					new_list.SetField("Id_File", SqliteIdFile);
					new_list.SetField("Id_People", PeopleId);
					new_list.SetField("Id_Item", SqliteId);
					new_list.SetField("Pos", _PeopleOrder);
					new_list.SetField("Add_Date", DateTime.Now);
					new_list.SetField("Mod_Date", DateTime.Now);
					// Stores 1 for Party1 and 2 for Party2, the enum's numeric values.
					new_list.SetField("PeopleType", (int)_PeopleType);
					new_list.SetField("Description", old_list.GetField("Category"));
					new_list.SetField("Comment", old_list.GetField("Remark1"));
					// Increments before Post, and the caller's counter sees every increment
					// because it is passed by ref.
					_PeopleOrder++;
					new_list.Post();

					old_list.Next();
				} while(!old_list.Eof);
			}

			old_list.Close(); old_list.Dispose();
			new_list.Close(); new_list.Dispose();
		}

		/// <summary>
		/// Creates a DOCUMENTIMG row for each old CONTRACTIMG row of the folder, linked to the new
		/// item. It copies the matching JPEG file from the old Images folder to the new one under
		/// the new Id.
		/// </summary>
		private void Import_ImagesDocument(int AccessIdFile, int SqliteIdFile)
		{ 
			DateTime ProcStartTime = DateTime.Now;
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_images = new DataBaseLib.OLEDB.QueryDataSet();
			old_images.Sql.Lines.Add("SELECT * FROM [CONTRACTIMG] WHERE [CONTRACTIMG].[Id_File]=" + AccessIdFile.ToString());
			old_images.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_images = new DataBaseLib.DB.QueryDataSet();
			new_images.Sql.Lines.Add("SELECT * FROM [DOCUMENTIMG] WHERE [DOCUMENTIMG].[Id_File]=" + SqliteIdFile.ToString());
			new_images.Open();
			
			// Barre de progression Détail
			ProgressBar_Data.Value = 0; 
			ProgressBar_Data.Maximum = old_images.RecordCount();
			Lab_ProgressBar_Data.Text = "Images (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Importation des images");

			// Boucle sur les enregistrements
			if (!old_images.IsEmpty())
			{ 
				do
				{ 
					// Increment the progression bar
					if (ProgressBar_Data.Value < ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value +=1;
						Application.DoEvents();
					}

					new_images.Insert();
					
					// -1 when Id_Ref is null or has no entry in ItemIdList.
					int ItemId = -1;
					if (old_images.GetField("Id_Ref") != DBNull.Value)
					{  
						string NewItemId = ItemIdList.GetValue(Convert.ToInt32(old_images.GetField("Id_Ref")).ToString());
						if (CommonLib.Strings.IsNumeric(NewItemId)) ItemId = Convert.ToInt32(NewItemId);
					}

					// DOCUMENTIMG
					new_images.SetField("Id_File", SqliteIdFile);
					new_images.SetField("Id_Ref", ItemId);
					// Every imported image gets Tag 1.
					new_images.SetField("Tag", 1);
					new_images.SetField("Title", old_images.GetField("Title").ToString());
					new_images.SetField("ImgMini", old_images.GetField("ImgMini"));
					new_images.Post();
					new_images.Refresh();

					// The file names hold the Ids: Doc17.jpg in the source becomes Doc204.jpg in
					// the destination, overwriting any file already there. Rows without a source
					// file get no image file.
					int OldImageId = Convert.ToInt32(old_images.GetField("Id"));
					int NewImageId = Convert.ToInt32(new_images.GetField("Id"));
					// Copie les images jpg de l'ancien répertoire Images vers le nouveau
					if (File.Exists(Ed_SourcePath.Text + @"\Images\Doc" + OldImageId.ToString() + ".jpg"))
						CommonLib.Files.Copy(Ed_SourcePath.Text + @"\Images\Doc" + OldImageId.ToString() + ".jpg", Ed_DestinationPath.Text + @"\Images\Doc" + NewImageId.ToString() + ".jpg", true);
					Lab_ProgressBar_Data.Text = "Images (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
					old_images.Next();
				} while(!old_images.Eof);
			}

			TimeSpan SpanTime = DateTime.Now - ProcStartTime;
			Action_AddToLast(" : " + ProgressBar_Data.Maximum + " enregistrements (" + SpanTime.Hours.ToString("00") + ":" + SpanTime.Minutes.ToString("00") + ":" + SpanTime.Seconds.ToString("00") + ":" + SpanTime.Milliseconds.ToString("0000") + ")");
			if (ProgressBar_Data.Maximum == 0) ProgressBar_Data.Maximum = 1;
			ProgressBar_Data.Value = ProgressBar_Data.Maximum;

			// Fermeture des enregistrements
			old_images.Close(); old_images.Dispose();
			new_images.Close(); new_images.Dispose();
		}

		/// <summary>
		/// Creates a DOCUMENTFILE row for each old CONTRACTFILE row, then moves the stored
		/// attachment into the new format. The old File&lt;id&gt;.f is unpacked as a CAB archive
		/// into the temp folder, renamed to its original name, then zipped to file&lt;newId&gt;.f
		/// in the destination.
		/// </summary>
		private void Import_FilesDocument(int AccessIdFile, int SqliteIdFile)
		{ 
			DateTime ProcStartTime = DateTime.Now;
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_files = new DataBaseLib.OLEDB.QueryDataSet();
			old_files.Sql.Lines.Add("SELECT * FROM [CONTRACTFILE] WHERE [CONTRACTFILE].[Id_File]=" + AccessIdFile.ToString());
			old_files.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_files = new DataBaseLib.DB.QueryDataSet();
			new_files.Sql.Lines.Add("SELECT * FROM [DOCUMENTFILE] WHERE [DOCUMENTFILE].[Id_File]=" + SqliteIdFile.ToString());
			new_files.Open();
			
			// Barre de progression Détail
			ProgressBar_Data.Value = 0; 
			ProgressBar_Data.Maximum = old_files.RecordCount();
			Lab_ProgressBar_Data.Text = "Fichiers (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
			TimeAction = DateTime.Now;
			Action_Add(TimeAction.ToLongTimeString() + " => Importation des fichiers");

			// Boucle sur les enregistrements
			if (!old_files.IsEmpty())
			{ 
				do
				{ 
					// Increment the progression bar
					if (ProgressBar_Data.Value < ProgressBar_Data.Maximum)
					{
						ProgressBar_Data.Value +=1;
						Application.DoEvents();
					}

					new_files.Insert();
					
					int ItemId = -1;
					if (old_files.GetField("Id_Ref") != DBNull.Value)
					{  
						string NewItemId = ItemIdList.GetValue(Convert.ToInt32(old_files.GetField("Id_Ref")).ToString());
						if (CommonLib.Strings.IsNumeric(NewItemId)) ItemId = Convert.ToInt32(NewItemId);
					}

					// DOCUMENTFILE
					new_files.SetField("Id_File", SqliteIdFile);
					new_files.SetField("Id_Ref", ItemId);
					new_files.SetField("Tag", 1);
					new_files.SetField("Title", old_files.GetField("Title").ToString());
					new_files.SetField("FileName", old_files.GetField("FileName"));
					new_files.SetField("FileType", old_files.GetField("FileType"));
					new_files.SetField("FileSize", old_files.GetField("FileSize"));
					new_files.SetField("FileIcon", old_files.GetField("FileIcon"));
					new_files.SetField("Comment", old_files.GetField("Remark"));
					new_files.Post();
					new_files.Refresh();

					int OldFileId = Convert.ToInt32(old_files.GetField("Id"));
					int NewFileId = Convert.ToInt32(new_files.GetField("Id"));
					// Copie les fichiers de l'ancien répertoire Files vers le nouveau
					if (File.Exists(Ed_SourcePath.Text + @"\Files\File" + OldFileId.ToString() + ".f"))
					{ 
                        // Both temp names are deleted first, so a file left over from an earlier
                        // unpack is not taken for this one.
                        string    TempDir     = Path.GetTempPath();
						string    NewFileName = old_files.GetField("FileName").ToString();
                        // The stored FileName is used as-is inside the temp folder; two
                        // attachments with the same name are handled one after the other because
                        // each is deleted at the end.
                        CommonLib.Files.DeleteExistingFile(TempDir + NewFileName);
                        CommonLib.Files.DeleteExistingFile(TempDir + "File.Tmp");
                        try
                        {
                            // The old attachment is a CAB archive; it is unpacked into the temp
                            // folder and the result is re-stored below under the new Id. An unpack
                            // error is shown, no new file is written and the DOCUMENTFILE row
                            // stays without its file.
                            Microsoft.Deployment.Compression.Cab.CabInfo cab = new Microsoft.Deployment.Compression.Cab.CabInfo(Ed_SourcePath.Text + @"\Files\File" + OldFileId.ToString() + ".f");
                            cab.Unpack(TempDir);
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("Erreur: " + NewFileName + " : " + err.Message);
                        }
                        // Renomme le fichier décomprimé File.Tmp
                        if ((File.Exists(TempDir + @"File.Tmp")) && (!File.Exists(TempDir + NewFileName)))
                        { 
                            // The unpacked entry is expected as File.Tmp; it is only renamed when
                            // no file with the original name already came out of the archive.
                            File.Move(TempDir + @"File.Tmp", TempDir + NewFileName);
                            CommonLib.Files.DeleteExistingFile(TempDir + @"File.Tmp");
                        }
                        // Si le fichier décompressé existe
						if (File.Exists(TempDir + NewFileName))
						{
							// Writes the new archive under the new DOCUMENTFILE Id; the temp copy
							// is then deleted.
							CompressLib.Zip.CompressFile(TempDir + NewFileName, Ed_DestinationPath.Text + @"\Files\file" + NewFileId.ToString() + ".f", 5, false);
							CommonLib.Files.DeleteExistingFile(TempDir + NewFileName);
                        }
					}
					Lab_ProgressBar_Data.Text = "Fichiers (" + ProgressBar_Data.Value.ToString() + "/" + ProgressBar_Data.Maximum.ToString() + ")";
					old_files.Next();
				} while(!old_files.Eof);
			}

			TimeSpan SpanTime = DateTime.Now - ProcStartTime;
			Action_AddToLast(" : " + ProgressBar_Data.Maximum + " enregistrements (" + SpanTime.Hours.ToString("00") + ":" + SpanTime.Minutes.ToString("00") + ":" + SpanTime.Seconds.ToString("00") + ":" + SpanTime.Milliseconds.ToString("0000") + ")");
			if (ProgressBar_Data.Maximum == 0) ProgressBar_Data.Maximum = 1;
			ProgressBar_Data.Value = ProgressBar_Data.Maximum;

			// Fermeture des enregistrements
			old_files.Close(); old_files.Dispose();
			new_files.Close(); new_files.Dispose();
		}

		/// <summary>
		/// Copies the folder's EVENT rows into EVENTJOURNAL, linking each row to its new item
		/// through ItemIdList (or -1). It writes no progress bar or log line.
		/// </summary>
		private void Import_EventJournal(int AccessIdFile, int SqliteIdFile)
		{
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_journal = new DataBaseLib.OLEDB.QueryDataSet();
			old_journal.Sql.Lines.Add("SELECT * FROM [EVENT] WHERE [EVENT].[Id_File]=" + AccessIdFile.ToString());
			old_journal.Open();
			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_journal = new DataBaseLib.DB.QueryDataSet();
			new_journal.Sql.Lines.Add("SELECT * FROM [EVENTJOURNAL] WHERE [EVENTJOURNAL].[Id_File]=" + SqliteIdFile.ToString());
			new_journal.Open();

			// Boucle sur les enregistrements
			if (!old_journal.IsEmpty())
			{ 
				do
				{ 		
					// Without a progress bar here, this is the only thing keeping the window
					// responsive during this loop.
					Application.DoEvents();
					new_journal.Insert();

					int ItemId = -1;
					if (old_journal.GetField("Id_Ref") != DBNull.Value)
					{  
						string NewItemId = ItemIdList.GetValue(Convert.ToInt32(old_journal.GetField("Id_Ref")).ToString());
						if (CommonLib.Strings.IsNumeric(NewItemId)) ItemId = Convert.ToInt32(NewItemId);
					}

					// EVENTJOURNAL
					new_journal.SetField("Id_File", SqliteIdFile);
					new_journal.SetField("Id_Ref", ItemId);
					new_journal.SetField("Add_Date", DateTime.Now);
					new_journal.SetField("Mod_Date", DateTime.Now);
					// A null old date leaves EventDate unset on the new row.
					if (old_journal.GetField("DateEvent") != DBNull.Value)
						new_journal.SetField("EventDate", Convert.ToDateTime(old_journal.GetField("DateEvent")));
					new_journal.SetField("EventDesc", old_journal.GetField("Description"));
					new_journal.Post();
					new_journal.Refresh();
					int OldEventId = Convert.ToInt32(old_journal.GetField("Id"));
					int NewEventId = Convert.ToInt32(new_journal.GetField("Id"));

					old_journal.Next();
				} while(!old_journal.Eof);
			}

			// Fermeture des enregistrements
			old_journal.Close(); old_journal.Dispose();
			new_journal.Close(); new_journal.Dispose();
		}

		// . . .
		// COMBOITEMS
		// . . .
        private static bool AddComboItems(int _IdFile)
        {
            // Adds an empty COMBOITEMS row for _IdFile when the folder has none. It returns true
            // only when it inserted one.
            bool Result = false;
            SQLiteConnection con = new SQLiteConnection(DataBaseLib.DB.Connection.DBString);
            SQLiteCommand cmd = new SQLiteCommand("SELECT Count(*) FROM COMBOITEMS WHERE Id_File=" + _IdFile.ToString());
            cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
            con.Open();
            // The count is parsed from its string form; a folder with one or more rows skips the
            // insert and returns false.
            if (Convert.ToInt16(cmd.ExecuteScalar().ToString()) == 0)
            {
                cmd.CommandText = "INSERT INTO COMBOITEMS (Id_File) VALUES (" + _IdFile.ToString() + ")";
                cmd.ExecuteNonQuery();
                Result = true;
            }
            con.Close();
            con.Dispose();
            return Result;
        }

        /// <summary>
        /// Adds _Value to the newline-separated list in _Field of the folder's COMBOITEMS row,
        /// creating the row if needed. An empty value does nothing.
        /// </summary>
        private void AddInComboItems(int _IdFile, string _Field, string _Value)
        {
            if (_Value != "")
            {
                DataBaseLib.DB.QueryDataSet qry = new DataBaseLib.DB.QueryDataSet();
                qry.Sql.Lines.Add("SELECT * FROM [COMBOITEMS] WHERE [COMBOITEMS].[Id_File]=" + _IdFile.ToString());
                qry.Open();
                if (qry.IsEmpty())
                {
                    qry.Insert();
                    qry.SetField("Id_File", _IdFile);
                }
                CommonLib.StringsList slst = new CommonLib.StringsList();
                // Stored lists may use CRLF or LF: both are split into lines here.
                if ((qry.GetField(_Field) != null) && (qry.GetField(_Field) != DBNull.Value))
                    slst.Lines.AddRange(qry.GetField(_Field).ToString().Replace("\r\n", "\n").Split("\n".ToCharArray()));
                // Writes only when the value is new: with "Paris\r\nLyon" stored, "Lyon" changes
                // nothing, while "Nice" is appended and posted.
                if (slst.Lines.IndexOf(_Value) == -1)
                {
                    slst.Lines.Add(_Value);
                    qry.SetField(_Field, slst.ToString());
                    qry.Post();
                }
                slst.Dispose();
                qry.Close();
                qry.Dispose();
            }
        } 

        private void AddInComboItems(int _IdFile, string _Field, string[] _Value)
        {
			try
			{ 
				// Ajoute les nouvelles valeurs dans la table COMBOITEMS
				AddComboItems(_IdFile);
                SQLiteConnection con = new SQLiteConnection(DataBaseLib.DB.Connection.DBString);
                SQLiteCommand cmd = new SQLiteCommand("UPDATE COMBOITEMS SET " + _Field + "=@Value WHERE Id_File=" + _IdFile.ToString());
                cmd.Parameters.AddWithValue("@Value", CommonLib.StringsArray.ToString(CommonLib.StringsArray.RemoveEmptyString(_Value)));
                cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                con.Dispose();
			}catch(Exception e)
			{
				MessageBox.Show("Erreur: " + e.Message);
			}
        }

		/// <summary>
		/// Copies the folder's single COMBOITEMS row, which holds the drop-down value lists, into
		/// the new base, renaming the contract columns to item columns.
		/// </summary>
		private void Import_ComboItems(int AccessIdFile, int SqliteIdFile)
		{
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_comboitems = new DataBaseLib.OLEDB.QueryDataSet();
			old_comboitems.Sql.Lines.Add("SELECT * FROM [COMBOITEMS] WHERE [COMBOITEMS].[Id_File]=" + AccessIdFile.ToString());
			old_comboitems.Open();

			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_comboitems = new DataBaseLib.DB.QueryDataSet();
			new_comboitems.Sql.Lines.Add("SELECT * FROM [COMBOITEMS] WHERE [COMBOITEMS].[Id_File]=" + SqliteIdFile.ToString());
			new_comboitems.Open();

			// Si l'enregistrement COMBOITEMS de la table Access existe, il y a des éléments à importer 
			if (!old_comboitems.IsEmpty())
			{ 
				// Reuses the folder's existing COMBOITEMS row when there is one, otherwise appends
				// a new one, so each folder keeps a single row.
				if (new_comboitems.IsEmpty()) new_comboitems.Insert();
				new_comboitems.SetField("Id_File", SqliteIdFile);
				new_comboitems.SetField("City", old_comboitems.GetField("City").ToString());
				new_comboitems.SetField("Country", old_comboitems.GetField("Country").ToString());
				// Old Contract_ columns map to Item_ columns; note that Contract_State goes to
				// Item_Condition, not to a status.
				new_comboitems.SetField("Item_Title", old_comboitems.GetField("Contract_Title").ToString());
				// Only People_Misc01 to 07 exist in the old row, so the other people lists are not
				// set here.
				new_comboitems.SetField("Item_Condition", old_comboitems.GetField("Contract_State").ToString());
				new_comboitems.SetField("Item_Medium", old_comboitems.GetField("Contract_Support").ToString());
				new_comboitems.SetField("Item_Misc01", old_comboitems.GetField("Contract_Misc01").ToString());
				new_comboitems.SetField("Item_Misc02", old_comboitems.GetField("Contract_Misc02").ToString());
				new_comboitems.SetField("Item_Misc03", old_comboitems.GetField("Contract_Misc03").ToString());
				new_comboitems.SetField("Item_Misc04", old_comboitems.GetField("Contract_Misc04").ToString());
				new_comboitems.SetField("Item_Misc05", old_comboitems.GetField("Contract_Misc05").ToString());
				new_comboitems.SetField("Item_Misc06", old_comboitems.GetField("Contract_Misc06").ToString());
				new_comboitems.SetField("Item_Misc07", old_comboitems.GetField("Contract_Misc07").ToString());
				new_comboitems.SetField("Item_Misc08", old_comboitems.GetField("Contract_Misc08").ToString());
				new_comboitems.SetField("Item_Misc09", old_comboitems.GetField("Contract_Misc09").ToString());
				new_comboitems.SetField("Item_Misc10", old_comboitems.GetField("Contract_Misc10").ToString());
				new_comboitems.SetField("People_Misc01", old_comboitems.GetField("People_Misc01").ToString());
				new_comboitems.SetField("People_Misc02", old_comboitems.GetField("People_Misc02").ToString());
				new_comboitems.SetField("People_Misc03", old_comboitems.GetField("People_Misc03").ToString());
				new_comboitems.SetField("People_Misc04", old_comboitems.GetField("People_Misc04").ToString());
				new_comboitems.SetField("People_Misc05", old_comboitems.GetField("People_Misc05").ToString());
				new_comboitems.SetField("People_Misc06", old_comboitems.GetField("People_Misc06").ToString());
				new_comboitems.SetField("People_Misc07", old_comboitems.GetField("People_Misc07").ToString());
				new_comboitems.Post();
			}

			// Fermeture des enregistrements
			old_comboitems.Close(); old_comboitems.Dispose();
			new_comboitems.Close(); new_comboitems.Dispose();
		}

		/// <summary>
		/// Copies the folder's custom field labels. Every new Misc label is first reset to
		/// "DiversN", and then each old label that is not empty is copied over it.
		/// </summary>
		private void Import_CustomLab(int AccessIdFile, int SqliteIdFile)
		{
			// Charge la table contenant les enregistrements à importer
			DataBaseLib.OLEDB.QueryDataSet old_customlab = new DataBaseLib.OLEDB.QueryDataSet();
			old_customlab.Sql.Lines.Add("SELECT * FROM [CUSTOMLAB] WHERE [CUSTOMLAB].[Id_File]=" + AccessIdFile.ToString());
			old_customlab.Open();

			// Charge la table contenant les enregistrements importés
			DataBaseLib.DB.QueryDataSet new_customlab = new DataBaseLib.DB.QueryDataSet();
			new_customlab.Sql.Lines.Add("SELECT * FROM [CUSTOMLAB] WHERE [CUSTOMLAB].[Id_File]=" + SqliteIdFile.ToString());
			new_customlab.Open();

			// Si l'enregistrement CUSTOMLAB de la table Access existe, il y a des éléments à importer
			if (!old_customlab.IsEmpty())
			{ 
				// As for COMBOITEMS, a folder that already has a CUSTOMLAB row is overwritten
				// rather than duplicated.
				if (new_customlab.IsEmpty()) new_customlab.Insert();

				// Reset tous les noms de champs du contenu du nouvel enregistrement 
				for (int i = 1; i <= 12; i++)
				{ 
					// The column name is padded and the label is not: i = 1 sets Item_Misc01 to
					// "Divers1".
					new_customlab.SetField("Item_Misc" + i.ToString("00"), "Divers" + i.ToString());
					new_customlab.SetField("People_Misc" + i.ToString("00"), "Divers" + i.ToString());
					new_customlab.SetField("Agenda_Misc" + i.ToString("00"), "Divers" + i.ToString());
				}

				new_customlab.SetField("Id_File", SqliteIdFile);

				// Met à jour les libelles avec les informations de la table Access
				for (int i = 1; i <= 12; i++)
				{
					// Contract labels 01 to 12 replace the item labels; an empty old label keeps
					// "DiversN".
					if (old_customlab.GetField("Contract_Misc" + i.ToString("00")).ToString() != "")
						new_customlab.SetField("Item_Misc" + i.ToString("00"), old_customlab.GetField("Contract_Misc" + i.ToString("00")).ToString());
				}
				// Only seven people labels exist in the old base; People_Misc08 to 12 and every
				// Agenda label keep their defaults.
				for (int i = 1; i <= 7; i++)
				{
					if (old_customlab.GetField("People_Misc" + i.ToString("00")).ToString() != "")
						new_customlab.SetField("People_Misc" + i.ToString("00"), old_customlab.GetField("People_Misc" + i.ToString("00")).ToString());
				}

				new_customlab.Post();
			}

			// Fermeture des enregistrements
			old_customlab.Close(); old_customlab.Dispose();
			new_customlab.Close(); new_customlab.Dispose();
		}
        // -----
        // Misc
        // -----
		private void AddStatus(string _Title, int _Type, string _Comment, Color _BackGroundColor, Color _TextColor)
		{
			// Creates a STATUS row and fills it column by column through DataBaseLib.DB.Direct.
			// Id_File comes from AppLib.AppData.Id_File, so that value must be set to the new
			// folder before each call, as Import_UserFile does.
			int Id = DataBaseLib.DB.Tools.AddNewEmptyRecord("[STATUS]");
			// En-têtes
			DataBaseLib.DB.Direct.SetField("STATUS", "Add_Date",  Id, DateTime.Now);
			DataBaseLib.DB.Direct.SetField("STATUS", "Mod_Date",  Id, DateTime.Now);
			DataBaseLib.DB.Direct.SetField("STATUS", "Id_File",   Id, AppLib.AppData.Id_File);
			DataBaseLib.DB.Direct.SetField("STATUS", "Tag",       Id, _Type);
			// Informations
			DataBaseLib.DB.Direct.SetField("STATUS", "Title",           Id, _Title);
			DataBaseLib.DB.Direct.SetField("STATUS", "Comment",         Id, _Comment);
			DataBaseLib.DB.Direct.SetField("STATUS", "BackGroundColor", Id, GfxLib.Colors.ColorToARGBString(_BackGroundColor));
			DataBaseLib.DB.Direct.SetField("STATUS", "TextColor",       Id, GfxLib.Colors.ColorToARGBString(_TextColor));
		}

		private int IdStatusFromTitle(string _Title)
		{
			// Starting value is the folder's first STATUS Id, the same default Import_Item uses
			// for a null state.
			int Result = DataBaseLib.DB.Command.GetFirstId("[STATUS]", "[Id_File]=" + AppLib.AppData.Id_File.ToString());

			// The match is on the exact title among the file's statuses. Quotes are doubled for the
			// SQL literal: l'état becomes 'l''état'. When nothing matches, the first STATUS Id of
			// the file is kept.
			object StatusIdValue = DataBaseLib.DB.Command.ExeScalar("[STATUS].[Id]", "[STATUS]", "[STATUS].[Title]='" + _Title.Replace("'", "''") + "' AND [STATUS].[Id_File]=" + AppLib.AppData.Id_File.ToString(), "");
			if ((StatusIdValue != null) && (StatusIdValue != DBNull.Value)) Result = Convert.ToInt32(StatusIdValue);
			
			return Result;
		}

		// ========
		//  CODES
		// ========
		private void Btn_Start_Click(object sender, EventArgs e)
		{ 
			// Emptying the destination takes two Yes answers. Declining either one keeps the
			// existing data, and the import then adds to it.
			if (MessageBox.Show("Souhaitez-vous vider la base de données du logiciel " + NewVersionSoftName + " " + NewVersionNo + " avant d'importer vos anciennes données ?", "IMPORTANT !!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
			{ 
				if (CommonForm.Dialog.WarningCheckYesMsg.Show("Confirmez-vous la suppression de l'ensemble des données du logiciel " + NewVersionSoftName + " " + NewVersionNo, "Important !!") == DialogResult.Yes)
				{ 
					DeleteDB();
				}
			}

			try
			{
				// Reset after DeleteDB, so the chrono and the final duration cover the import
				// only. DeleteDB runs outside the try block, so its exceptions are not caught by
				// the handler below.
				StartTime = DateTime.Now;
				Timer_Chrono.Enabled = true;
				((Control)sender).Enabled = false;

				// Opens both static connections that every Import_ method uses.
				OpenConnections();

				Import_UserFile();

				CloseConnections();

			}catch(Exception err)
			{
				// The error box is followed by CloseConnections and then by the finally block, so
				// the "Importation terminée" message is shown after a failure too. The start
				// button is not enabled again here.
				MessageBox.Show("Erreur: " + err.Message);
				CloseConnections();
			}finally{ 
				// Stops the chrono. The label keeps its last value, because Timer_Chrono_Tick is
				// the only place that updates it.
				Timer_Chrono.Enabled = false;
				MessageBox.Show("Importation terminée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// The timer keeps its default 100 ms interval, so the label refreshes several times a
		/// second while DoEvents lets ticks through.
		/// </summary>
		private void Timer_Chrono_Tick(object sender, System.EventArgs e)
		{
			// Hours wraps at 24: a 25-hour run shows "01:00:00".
			Chrono = DateTime.Now - StartTime;
			Lab_Chrono.Text = Chrono.Hours.ToString("00") + ":" + Chrono.Minutes.ToString("00") + ":" + Chrono.Seconds.ToString("00");
		}
		// --------------
		// Vide de la DB
		// --------------
		private void DeleteDB()
		{
			// Ouvre la base de données
			DataBaseLib.DB.Connection.SetDBString("Data Source=" + Ed_DestinationPath.Text + @"\SQLite\" + NewVersionDataBaseFileName + ";DateTimeFormat=ISO8601; FailIfMissing=true; Synchronous=off");
			// Sets its own connection string and opens the static DB connection, so it works
			// before OpenConnections has run; it closes that connection again at the end.
			DataBaseLib.DB.Connection.DBOpen();

			// Deletes the rows of every table that GetTableList returns.
			DataBaseLib.DB.Command.DeleteDataInTableList(DataBaseLib.DB.Tools.GetTableList());
			CommonLib.Files.DeleteAllFilesInDir(Ed_DestinationPath.Text + @"\Images\", "*.jpg");
			CommonLib.Files.DeleteAllFilesInDir(Ed_DestinationPath.Text + @"\Files\", "*.f");
			CommonLib.Files.DeleteAllFilesInDir(Ed_DestinationPath.Text + @"\Pdf\", "*.f");
			// Compacts the emptied SQLite file before the connection is closed.
			DataBaseLib.DB.Tools.CompactSQLiteDataBase(false);

			DataBaseLib.DB.Connection.DBClose();
			SqliteDB_Connection.Dispose();
		}

		/// <summary>
		/// Starts the dialog at the current path, then on OK stores the new folder, re-runs
		/// TestDataBase and appends a fresh analysis to the log. These calls are not wrapped in a
		/// try block here, unlike in the load handler.
		/// </summary>
		private void Btn_SourcePath_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog.SelectedPath = Ed_SourcePath.Text;
			if (FolderBrowserDialog.ShowDialog() == DialogResult.OK)
			{ 
				// TestDataBase reads this text box, so it must be updated before the check runs.
				Ed_SourcePath.Text = FolderBrowserDialog.SelectedPath;
				RefreshControls();
				TestDataBase();

				// Effectue une analyse de la base de données de la version 1.3X
				DataBaseAnalysis();
			}
		}

		/// <summary>
		/// Same steps as Btn_SourcePath_Click, for the destination folder.
		/// </summary>
		private void Btn_DestinationPath_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog.SelectedPath = Ed_DestinationPath.Text;
			if (FolderBrowserDialog.ShowDialog() == DialogResult.OK)
			{ 
				Ed_DestinationPath.Text = FolderBrowserDialog.SelectedPath;
				RefreshControls();
				TestDataBase();

				// Effectue une analyse de la base de données de la version 1.3X
				DataBaseAnalysis();
			}
		}

		/// <summary>
		/// Clicks on the label only act once TestDataBase has found a wrong source version and
		/// turned LinkActive on.
		/// </summary>
		private void Lab_SourceCheck_Click(object sender, EventArgs e)
		{ 
			// Opens the update address held in OldVersionLastUpdateUrl through
			// CommonLib.ProcessExe.Web.
			if (Lab_SourceCheck.LinkActive)
				CommonLib.ProcessExe.Web(OldVersionLastUpdateUrl);
		}
	}
}
