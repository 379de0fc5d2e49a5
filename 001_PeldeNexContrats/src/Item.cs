/*
 * Static helpers for contract records in the ITEM table, and many of them filter or store by
 * AppLib.AppData.Id_File, the open file. Item itself deletes a record with its attached documents
 * and journal rows, clears category and location references, e-mails an exported report sheet and
 * builds display designations. The nested Data class keeps search criteria in static fields that
 * Load and Save round-trip through an XML string stored per file. It also stores keyword, query
 * and sort settings, and drives text import and record duplication. The import writes the ITEM
 * record first, then PEOPLE records, then ITEMPEOPLELIST links. Desc, Alarm and Term read single
 * columns and turn a term date into day counts and French labels, counting a month as 30 days for
 * alarms.
 */
using AppLib;
using CommonLib;
using DataBaseLib;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// Only static members. The nested classes group the helpers by concern, and ToString and Tag
    /// below are the identity the others pass to shared libraries.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Static and marked new, so callers write Item.ToString() to get "Item". The import
        /// uppercases it to "ITEM" to match the Group values of the fields model, and Duplicate
        /// uses it unchanged as the key into the options XML and the code counter.
        /// </summary>
        public static new string ToString()
        {
            return "Item";
        }
        /// <summary>
        /// Passed with a record Id to Ged_Pdf, Ged_Images and Ged_Files in both Delete and
        /// Duplicate, so both address documents under the same pair. Documents stored under another
        /// value would not be reached by these calls.
        /// </summary>
        public static int Tag()
        {
            return 1;
        }
        /// <summary>
        /// Runs four removals in sequence for one Id: the ITEM record, then the PDF, image and file
        /// documents keyed by the Id and Tag(), then the journal rows. Nothing here catches an
        /// exception, so a failure in an earlier call stops the later ones.
        /// </summary>
        public static void Delete(Int32 _Id)
        {
            DB.Command.DeleteRecord("ITEM", _Id);
            MiscCtrl.Ged_Pdf.Delete(_Id, Tag());
            MiscCtrl.Ged_Images.Delete(_Id, Tag());
            MiscCtrl.Ged_Files.Delete(_Id, Tag());
            // Journal rows are matched on both the open file and Id_Ref, so rows of other files
            // with the same reference number are kept.
            DB.Command.Delete("EVENTJOURNAL", "Id_File=" + AppLib.AppData.Id_File.ToString() + " AND Id_Ref=" + _Id.ToString());
        }
        /// <summary>
        /// Sets category -1 on items of the open file whose category is in the list; -1 is also the
        /// value the import writes for an item without a category. An empty list does nothing,
        /// which also avoids sending the invalid fragment "AND ()".
        /// </summary>
        public static void UpdateDeletedCategories(List<int> aDelIdList)
        {
            if (aDelIdList.Count > 0)
            {
                string vExp = string.Empty;
                // Builds an OR chain with no leading separator: for the list [4, 9] the loop
                // yields "Id_Category=4 OR Id_Category=9". A duplicate Id just repeats a term.
                for (int i = 0; i <= aDelIdList.Count - 1; i++) vExp += (vExp != string.Empty ? " OR " : "") + "Id_Category=" + aDelIdList[i].ToString();
                // The parentheses keep the whole OR chain under the Id_File condition. Without
                // them, "Id_File=2 AND Id_Category=4 OR Id_Category=9" would also update items of
                // other files in category 9.
                DB.Command.ExecuteNonQuery("UPDATE [ITEM] SET [Id_Category]=-1 WHERE Id_File=" + AppLib.AppData.Id_File.ToString() + " AND (" + vExp + ")");
            }
        }
        /// <summary>
        /// Same pattern as UpdateDeletedCategories, applied to Id_Location.
        /// </summary>
        public static void UpdateDeletedLocations(List<int> aDelIdList)
        {
            if (aDelIdList.Count > 0)
            {
                string vExp = string.Empty;
                // For the list [3] the expression is just "Id_Location=3"; the separator only
                // appears from the second term on.
                for (int i = 0; i <= aDelIdList.Count - 1; i++) vExp += (vExp != string.Empty ? " OR " : "") + "Id_Location=" + aDelIdList[i].ToString();
                // Parenthesised for the same reason as the category update: the file filter must
                // apply to every OR term.
                DB.Command.ExecuteNonQuery("UPDATE [ITEM] SET [Id_Location]=-1 WHERE Id_File=" + AppLib.AppData.Id_File.ToString() + " AND (" + vExp + ")");
            }
        }
        /// <summary>
        /// Exports the item's report as an image, lets the user edit the mail in a dialog,
        /// generates the chosen attachments and sends through the SMTP settings stored for the open
        /// file. Returns true only when the settings are complete and Send reports success.
        /// Cancelling the dialog, missing settings and a failed send all return false.
        /// </summary>
        public static bool SendByEmail(Int32 aId, Form aParentForm)
        {
            bool _Ok = false;
            ////////////////////////////////////////
            // génération du fichier à imprimer
            ////////////////////////////////////////
            CommonLib.Messages.Wait vWait = new CommonLib.Messages.Wait("Préparation du message ...", aParentForm);
            // The trailing backslash matters because every path below is this folder concatenated
            // with a bare file name.
            string vDocTempPath = Directories.AddAntiSlashAtEndPath(System.IO.Path.GetTempPath());
            // The image is exported before the dialog so its full path can be handed to it. The
            // extension is appended to what Fich returns, and the same name is reused if the user
            // keeps the image attachment, so it is not exported twice.
            string vImageFilename = PeldeNex.Contrats.Reports.Item.Fich(aId, vDocTempPath, ReportLib.Export.Format.Image, false) + ".jpg";
            // The first wait window is closed before the modal dialog; a new one is created for
            // the sending phase.
            vWait.Hide();
            vWait.Dispose();
            ////////////////////////////////////////
            // Appel de la fonction email
            ////////////////////////////////////////
            string vFromAdress = "expediteur@mail.example";
            string vToAdress = "destinataire@mail.example";
            string vCc = "";
            // These values go by ref to the dialog, which may change any of them; what is set here
            // is only the starting state.
            bool vCcToUser = true;
            MailPriority vPriority = MailPriority.Normal;
            string vSubject = "Fiche d'un bien (" + GetDesignation(aId) + ")";
            string vBody = "";
            // Starting choice: a PDF attachment only.
            bool vAttachPdf = true;
            bool vAttachExcel = false;
            bool vAttachImage = false;
            // Files the user adds in the dialog; they are appended after the generated
            // attachments.
            System.Collections.Specialized.StringCollection vAddedAttachedFiles = new System.Collections.Specialized.StringCollection();
            // When the dialog returns false, nothing is generated or sent and the method returns
            // false.
            if (ReportLib.Email.Dialog(aParentForm, ref vFromAdress, ref vToAdress, ref vCc, ref vCcToUser, ref vPriority, ref vSubject, ref vBody, ref vAddedAttachedFiles, ref vAttachPdf, ref vAttachExcel, ref vAttachImage, vDocTempPath + vImageFilename))
            {
                vWait = new CommonLib.Messages.Wait("Envoie du message ...", aParentForm);
                List<string> vAttachFileList = new List<string>();
                // génération des documents 'Pdf', 'Excel' et 'Images' à inclure dans les pièces jointes
                string vPdfFilename = string.Empty;
                // Each format is exported only after the dialog is accepted and only if chosen.
                // The attachment order is PDF, Excel, image, then the user's own files.
                if (vAttachPdf == true)
                {
                    vPdfFilename = PeldeNex.Contrats.Reports.Item.Fich(aId, vDocTempPath, ReportLib.Export.Format.Pdf, false) + ".pdf";
                    vAttachFileList.Add(vDocTempPath + vPdfFilename);
                }
                string vExcelFilename = string.Empty;
                if (vAttachExcel == true)
                {
                    // Same naming rule as the image: Fich's result plus the extension, here .xlsx.
                    vExcelFilename = PeldeNex.Contrats.Reports.Item.Fich(aId, vDocTempPath, ReportLib.Export.Format.Excel, false) + ".xlsx";
                    vAttachFileList.Add(vDocTempPath + vExcelFilename);
                }
                if (vAttachImage == true)
                {
                    // Reuses the image exported before the dialog rather than exporting again.
                    vAttachFileList.Add(vDocTempPath + vImageFilename);
                }
                // Récupération des fichiers ajoutés aux pièces jointes
                if (vAddedAttachedFiles.Count > 0)
                {
                    // Added files are taken as given; their paths are not checked here.
                    foreach (string vAddedAttachedFile in vAddedAttachedFiles) vAttachFileList.Add(vAddedAttachedFile);
                }
                // Récupération des paramètres pour le serveur SMTP
                string vSmtpHost = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
                // The port falls back to 25 when no value is stored. Host, user name and password
                // fall back to empty, and SSL to false.
                int vSmtpPort = BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
                string vSmtpUserName = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
                string vSmtpUserPwd = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
                bool vSmtpSsl = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);
                // Envoie du courriel
                bool vMailSend = false;
                string vSmtpMsgError = "";
                // Sending is attempted only when host, user name and password are all set.
                // Otherwise vMailSend stays false and vSmtpMsgError stays empty, so no error box
                // appears and the branch below offers the settings dialog instead.
                if ((vSmtpHost != string.Empty) && (vSmtpUserName != string.Empty) && (vSmtpUserPwd != string.Empty))
                {
                    // The third address argument is left empty; any error text comes back through
                    // vSmtpMsgError.
                    vMailSend = ReportLib.Email.Send(vFromAdress, vToAdress, "", vCc, vCcToUser, vPriority, vSubject, vBody, vAttachFileList.ToArray(), vSmtpHost, vSmtpPort, vSmtpUserName, vSmtpUserPwd, vSmtpSsl, ref vSmtpMsgError);
                }
                // Hidden before any message box, so the wait window does not sit over it.
                vWait.Hide();
                vWait.Dispose();
                // Eventuel message d'erreur
                if (vSmtpMsgError != "") MessageBox.Show(vSmtpMsgError, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Tests the same three settings as the send condition. Missing settings lead to
                // the offer to configure SMTP, and complete settings with a successful send lead
                // to the confirmation. A send that failed with complete settings only shows the
                // error box above and leaves _Ok false.
                if ((vSmtpHost == string.Empty) || (vSmtpUserName == string.Empty) || (vSmtpUserPwd == string.Empty))
                {
                    if (MessageBox.Show("Il n'est pas possible d'envoyer ce message car le serveur" +
                                " de messagerie pour courrier sortant (SMTP) n'est pas" +
                                " paramètré.\r\n\r\nSouhaitez vous effectuer le paramètrage du serveur" +
                                " SMTP maintenant ?", "Défaut de paramètrage", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        // Opens the properties dialog on the "internet_smtp" page. The mail is not
                        // resent afterwards, so the user must start again.
                        Dialog.EnterProperties.Show("internet_smtp");
                    }
                }
                else if (vMailSend == true)
                {
                    _Ok = true;
                    MessageBox.Show("Votre message à bien été envoyé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return _Ok;
        }
        /// <summary>
        /// Reads Code and Title of one record. Code "C12" and Title "Lease" give "C12 - Lease"; an
        /// empty Code gives just the title, with no leading separator.
        /// </summary>
        public static string GetDesignation(Int32 aId)
        {
            string vValue = "";
            vValue = DB.Direct.GetField("ITEM", "Code", aId).ToString();
            if (vValue != string.Empty) vValue += " - ";
            vValue += DB.Direct.GetField("ITEM", "Title", aId).ToString();
            return vValue;
        }
        /// <summary>
        /// Designation with a placeholder for a missing title and optional brand and model in
        /// parentheses. Code "C12", Title "Lease", Brand "B" and Model "M" give "C12 - Lease (B -
        /// M)". With Title "" and only Model "M" the result is "C12 - Désignation inconnue (M)".
        /// </summary>
        public static string GetDesignation(string aCode, string aTitle, string aBrand, string aModel)
        {
            string vValue = aCode;
            if (vValue != string.Empty) vValue += " - ";
            if (aTitle != "") vValue += aTitle; else vValue += "Désignation inconnue";
            if (aBrand != "" || aModel != "") vValue += " (";
            if (aBrand != "") vValue += aBrand;
            if (aBrand != "" && aModel != "") vValue += " - ";
            if (aModel != "") vValue += aModel;
            if (aBrand != "" || aModel != "") vValue += ")";
            return vValue;
        }

        #region Class Item.Data
        /// <summary>
        /// Per-file settings for the contract list (search fields, keywords, saved queries, sort
        /// and export), plus the import and duplication routines.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Joined to AppLib.Path.DataModel() by GetXmlDataBaseFieldsModelString. That model
            /// drives the export columns, the import mapping and the default keywords.
            /// </summary>
            public static string XmlDataBaseFieldsModelFileName = "ItemFields.xml";
            // Fields properties
            public class Fields
            {
                /// <summary>
                /// Search criteria held as static state shared by all callers. The starting values
                /// match Reset, and they are what Load keeps when a stored value is missing or
                /// fails to parse: -1 for an Id or a month count, DateTime.MinValue for a date.
                /// </summary>
                public static string Code = "";
                public static int StatusId = -1;
                public static string Title = "";
                public static string NoContract = "";
                public static string Reference = "";
                public static int LengthMonth = -1;
                public static DateTime SignDate = DateTime.MinValue;
                public static DateTime StartDate = DateTime.MinValue;
                public static DateTime TermDate = DateTime.MinValue;
                public static int AlarmMonth = -1;
                public static decimal AnnualCost = 0;
                /// <summary>
                /// None is the reset value. Save writes the enum's text, and Load reads it back
                /// through Logical.FromString.
                /// </summary>
                public static CommonType.Logical.Item TacitRenewal = CommonType.Logical.Item.None;
                public static string Medium = "";
                public static int CategoryId = -1;
                public static int LocationId = -1;
                public static string Description = "";
                public static string Keyword = "";
                public static int PeopleId = -1;

                /// <summary>
                /// Must cover every field declared above. Load calls it first, so a field left out
                /// here would keep an earlier value after another file's criteria are loaded.
                /// </summary>
                public static void Reset()
                {
                    Code = "";
                    StatusId = -1;
                    Title = "";
                    NoContract = "";
                    Reference = "";
                    LengthMonth = -1;
                    SignDate = DateTime.MinValue;
                    StartDate = DateTime.MinValue;
                    TermDate = DateTime.MinValue;
                    AlarmMonth = -1;
                    AnnualCost = 0;
                    TacitRenewal = CommonType.Logical.Item.None;
                    Medium = "";
                    CategoryId = -1;
                    LocationId = -1;
                    Description = "";
                    Keyword = "";
                    PeopleId = -1;
                }
                /// <summary>
                /// Reset runs first, so a criterion absent from the stored XML, or an empty stored
                /// string, leaves its default instead of a value from an earlier call.
                /// </summary>
                public static void Load()
                {
                    Reset();
                    // Lecture du champ XML des critères de recherche dans la base de données.
                    string vXmlData = BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "SearchFields", "");
                    // An empty string means nothing was saved for this file, and all fields stay
                    // at their defaults.
                    if (vXmlData != string.Empty)
                    {
                        // Je met les données XML dans un objet Document
                        System.Xml.XmlDocument vDoc = new System.Xml.XmlDocument();
                        // XmlDocument.Load throws an XmlException on malformed text, and by then
                        // Reset has already cleared the fields.
                        vDoc.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(vXmlData)));

                        // Text criteria are copied as read. Each XPath picks a Column element by
                        // its name attribute, matching the names Save writes.
                        Code = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemCode']");
                        // Numeric criteria are read twice, once to test and once to convert. A
                        // non-numeric text such as "" leaves StatusId at -1.
                        if (Strings.IsNumeric(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemStatus']"))) StatusId = Convert.ToInt32(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemStatus']"));
                        Title = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemTitle']");
                        NoContract = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemNoContract']");
                        Reference = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemReference']");
                        if (Strings.IsNumeric(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemLengthMonth']"))) LengthMonth = Convert.ToInt32(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemLengthMonth']"));
                        // Dates are checked with TestDateStr and parsed by Convert.ToDateTime in
                        // the current culture. Save writes ToShortDateString, which also depends
                        // on culture, so the stored text reads back reliably only under the same
                        // culture settings.
                        if (DatesTimes.TestDateStr(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemSignDate']"))) SignDate = Convert.ToDateTime(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemSignDate']"));
                        if (DatesTimes.TestDateStr(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemStartDate']"))) StartDate = Convert.ToDateTime(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemStartDate']"));
                        if (DatesTimes.TestDateStr(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemTermDate']"))) TermDate = Convert.ToDateTime(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemTermDate']"));
                        if (Strings.IsNumeric(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemAlarmMonth']"))) AlarmMonth = Convert.ToInt32(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemAlarmMonth']"));
                        // Convert.ToDecimal also uses the current culture, matching
                        // decimal.ToString in Save. A cost saved as "12,5" under a comma-decimal
                        // culture parses back as 12.5 there.
                        if (Strings.IsNumeric(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemAnnualCost']"))) AnnualCost = Convert.ToDecimal(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemAnnualCost']"));
                        // No numeric or date guard here; whatever text is stored goes straight to
                        // Logical.FromString.
                        TacitRenewal = CommonType.Logical.FromString(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemTacitRenewal']"));
                        Medium = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemMedium']");
                        if (Strings.IsNumeric(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemCategory']"))) CategoryId = Convert.ToInt32(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemCategory']"));
                        if (Strings.IsNumeric(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemLocation']"))) LocationId = Convert.ToInt32(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemLocation']"));
                        Description = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemDescription']");
                        Keyword = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemKeyword']");
                        if (Strings.IsNumeric(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemPeople']"))) PeopleId = Convert.ToInt32(XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='ItemPeople']"));
                    }
                }
                /// <summary>
                /// Writes every criterion as a Column element and stores the whole string under
                /// ("Item", "SearchFields") for the open file, where Load reads it. Text values go
                /// through SecurityElement.Escape so characters such as &lt; and &amp; do not break
                /// the XML. Numbers, dates and the enum are written unescaped.
                /// </summary>
                public static void Save()
                {
                    // The name attributes must stay in step with the XPath expressions in Load. A
                    // column renamed on one side only is read back as its default.
                    string vXmlData = "<Columns>\n";
                    vXmlData += "<Column name='ItemCode'>" + System.Security.SecurityElement.Escape(Code) + "</Column>\n";
                    vXmlData += "<Column name='ItemStatus'>" + StatusId.ToString() + "</Column>\n";
                    vXmlData += "<Column name='ItemTitle'>" + System.Security.SecurityElement.Escape(Title) + "</Column>\n";
                    vXmlData += "<Column name='ItemNoContract'>" + System.Security.SecurityElement.Escape(NoContract) + "</Column>\n";
                    vXmlData += "<Column name='ItemReference'>" + System.Security.SecurityElement.Escape(Reference) + "</Column>\n";
                    vXmlData += "<Column name='ItemLengthMonth'>" + LengthMonth.ToString() + "</Column>\n";
                    // DateTime.MinValue is written too, as its short date text, so an unset date
                    // is stored rather than omitted.
                    vXmlData += "<Column name='ItemSignDate'>" + SignDate.ToShortDateString() + "</Column>\n";
                    vXmlData += "<Column name='ItemStartDate'>" + StartDate.ToShortDateString() + "</Column>\n";
                    vXmlData += "<Column name='ItemTermDate'>" + TermDate.ToShortDateString() + "</Column>\n";
                    vXmlData += "<Column name='ItemAlarmMonth'>" + AlarmMonth.ToString() + "</Column>\n";
                    vXmlData += "<Column name='ItemAnnualCost'>" + AnnualCost.ToString() + "</Column>\n";
                    vXmlData += "<Column name='ItemTacitRenewal'>" + TacitRenewal.ToString() + "</Column>\n";
                    vXmlData += "<Column name='ItemMedium'>" + System.Security.SecurityElement.Escape(Medium) + "</Column>\n";
                    vXmlData += "<Column name='ItemCategory'>" + CategoryId.ToString() + "</Column>\n";
                    vXmlData += "<Column name='ItemLocation'>" + LocationId.ToString() + "</Column>\n";
                    vXmlData += "<Column name='ItemDescription'>" + System.Security.SecurityElement.Escape(Description) + "</Column>\n";
                    vXmlData += "<Column name='ItemKeyword'>" + System.Security.SecurityElement.Escape(Keyword) + "</Column>\n";
                    vXmlData += "<Column name='ItemPeople'>" + PeopleId.ToString() + "</Column>\n";
                    vXmlData += "</Columns>";
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "SearchFields", vXmlData);
                }
            }
            /// <summary>
            /// Reads the model file from disk on every call and returns "" when the file does not
            /// exist, so callers receive an empty model rather than an exception.
            /// </summary>
            public static string GetXmlDataBaseFieldsModelString()
            {
                string vValue = "";
                if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) vValue = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
                return vValue;
            }
            public class Keyword
            {
                /// <summary>
                /// Aliases that the fields model marks with KeywordDefault set to "true".
                /// </summary>
                public static string[] Default()
                {
                    return XmlLib.DataBaseModel.GetAliasList(PeldeNex.Contrats.Item.Data.GetXmlDataBaseFieldsModelString(), "KeywordDefault", "true");
                }
                /// <summary>
                /// Returns "" when no keyword setting is stored for the open file.
                /// </summary>
                public static string Load()
                {
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Keyword", "");
                }
                public static void Save(string _Value)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Keyword", _Value);
                }
            }
            public class Query
            {
                /// <summary>
                /// Empty default; Load likewise returns "" when nothing is stored.
                /// </summary>
                public static string Default = "";
                public static string Load()
                {
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Query", "");
                }
                public static void Save(string _QueryList)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Query", _QueryList);
                }
            }
            public class Sort
            {
                // Tri par défaut
                public static string[,] Default =
                    new string[,] { { "ItemCode", "ASC" },
                                    { "ItemDesignation", "ASC" },
                                    { "ItemTitle", "ASC" } };
                // Fonctions du tri
                public static string Load()
                {
                    // When no sort is stored, the fallback XML is built from Default: ItemCode,
                    // ItemDesignation, then ItemTitle, all ascending. The fallback is generated on
                    // every call, even when a stored value exists.
                    return BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Sort", CommonLib.DataList.GetDefaultSortXml(Default));
                }
                /// <summary>
                /// Stores the caller's XML as is, without checking it against the column names.
                /// </summary>
                public static void Save(string aXmlData)
                {
                    BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Sort", aXmlData);
                }
            }
            public class Export
            {
                public class Dialog
                {
                    /// <summary>
                    /// The default export columns are the model aliases marked
                    /// ExportDefault="true". The dialog receives [ITEM].[Id] as the key, the FROM
                    /// text shared through Sql.Expression.Item, and the caller's WHERE and ORDER BY
                    /// text unchanged. Returns the dialog's result.
                    /// </summary>
                    public static bool Show(string _WhereExp, string _OrderByExp)
                    {
                        // Ouverture de la boite de dialogue
                        string vXmlFieldsModel = GetXmlDataBaseFieldsModelString();
                        if (CommonForm.Dialog.DataExportSelectFieldsList.Show(vXmlFieldsModel, CommonLib.DataList.GetDefaultColumnsXml(XmlLib.DataBaseModel.GetAliasList(vXmlFieldsModel, "ExportDefault", "true")), "[ITEM].[Id]", Sql.Expression.Item.Command.From.ToString(), _WhereExp, _OrderByExp)) return true;
                        return false;
                    }
                }
            }
            public class Import
            {
                public class Dialog
                {
                    /// <summary>
                    /// The selection dialog fills the import model, the text lines, the separator
                    /// and the duplicate flag by ref. When it returns true, Start runs to
                    /// completion before this method returns. The return value reflects the dialog
                    /// only, not how many lines were imported.
                    /// </summary>
                    public static bool Show()
                    {
                        bool _Return = false;
                        string _XmlImportModel = "";
                        string[] _ImportData = new string[0];
                        string _ImportSeparator = "";
                        bool _DuplicationCheck = true;
                        _Return = CommonForm.Dialog.DataImportSelectFieldsList.Show(GetXmlDataBaseFieldsModelString(), ref _XmlImportModel, ref _ImportData, ref _ImportSeparator, ref _DuplicationCheck);
                        if (_Return == true) Start(GetXmlDataBaseFieldsModelString(), _XmlImportModel, _ImportData, _ImportSeparator, _DuplicationCheck);
                        return _Return;
                    }
                }
                /// <summary>
                /// Imports one contracting party from an XML fragment of Column elements for party
                /// _PeopleNumber. Returns true only when a new PEOPLE record is written, and _Id
                /// then holds its Id. When a matching person already exists, it returns false but
                /// _Id holds that person's Id, which Start uses to link the existing person. When
                /// the duplicate expression is empty, _Id keeps the caller's value.
                /// </summary>
                public static bool ImportPeople(string _XmlDataBaseFieldsModel, string _XmlImportFields, int _PeopleNumber, ref int _Id)
                {
                    bool _ReturnData = true;

                    // Wraps the fragment so the DataModel helpers read it as one document. Field
                    // names below replace "#" with the party number: party 2 gives
                    // "ContractingPeople2Name".
                    string vXmlData = "<Columns>\n" + _XmlImportFields + "</Columns>\n";
                    // Tester si les champs nom et format ne sont pas vide
                    if (XmlLib.DataModel.GetData(vXmlData, "ContractingPeople#CompanyName".Replace("#", _PeopleNumber.ToString()), "Value") == string.Empty &&
                       XmlLib.DataModel.GetData(vXmlData, "ContractingPeople#Name".Replace("#", _PeopleNumber.ToString()), "Value") == string.Empty) _ReturnData = false;

                    // Préparer la chaine pour le test de doublon
                    string vDoubleTestStr = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(_XmlDataBaseFieldsModel, vXmlData,
                        new string[] { "ContractingPeople#Code".Replace("#", _PeopleNumber.ToString()),
                                       "ContractingPeople#CompanyName".Replace("#", _PeopleNumber.ToString()),
                                       "ContractingPeople#Civility".Replace("#", _PeopleNumber.ToString()),
                                       "ContractingPeople#Name".Replace("#", _PeopleNumber.ToString()),
                                       "ContractingPeople#ForeName".Replace("#", _PeopleNumber.ToString()) });

                    // Tester si la personne existe pas
                    if (vDoubleTestStr != string.Empty) _Id = DB.Command.GetId("[PEOPLE]", "[PEOPLE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + vDoubleTestStr);
                    // The name check above only blocks the insert. The lookup still runs, so _Id
                    // can receive a matching person's Id even when company name and name are both
                    // empty.
                    if (vDoubleTestStr == string.Empty || _Id != -1) _ReturnData = false;
                    // Insertion en base de donnéess
                    if (_ReturnData == true)
                    {
                        // The query is opened on WHERE Id=-1 before the record is created. Its
                        // WHERE line is then switched to the Id returned by AddNewEmptyRecord and
                        // refreshed, so the SetField calls below address that new record.
                        DB.QueryDataSet vQuery = new DB.QueryDataSet();
                        // Fixed columns come first so Id_File, Img and the dates can be set. The
                        // model's SQL expression for each party field is aliased to its import
                        // field name, which is the name SetField receives later.
                        string vSql = "SELECT [PEOPLE].[Id], [PEOPLE].[Id_File], [PEOPLE].[Add_Date], [PEOPLE].[Mod_Date], [PEOPLE].[Img]";
                        // Fields come from the model entries selected by "CONTRACTINGPEOPLE" plus
                        // the party number, so party 2 reads the CONTRACTINGPEOPLE2 entries.
                        foreach (string vFieldName in XmlLib.DataBaseModel.GetDataList(_XmlDataBaseFieldsModel, "Name", "CONTRACTINGPEOPLE" + _PeopleNumber.ToString(), "Import"))
                            vSql += ", " + XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", vFieldName) + " as " + vFieldName;
                        vQuery.Sql.Lines.Add(vSql);
                        vQuery.Sql.Lines.Add("FROM [PEOPLE]");
                        vQuery.Sql.Lines.Add("WHERE [PEOPLE].[Id]=-1");
                        vQuery.Open();
                        // Ajout de l'enregistrement vide dans la base de données.
                        _Id = DB.Tools.AddNewEmptyRecord("PEOPLE");
                        // Activer l'enregistrement transmis par sa clé primaire (Id)
                        vQuery.ReplaceWhereLine("WHERE [PEOPLE].[Id]=" + _Id.ToString());
                        vQuery.Refresh();
                        // Valeurs par défaut
                        vQuery.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                        vQuery.SetField("Img", null);
                        vQuery.SetField("Add_Date", DateTime.Now);
                        vQuery.SetField("Mod_Date", DateTime.Now);
                        // Récupérer les champs à importer
                        foreach (string FieldName in XmlLib.DataModel.GetNameList(vXmlData))
                        {
                            // Every field in the fragment is written under its own name.
                            // UpDateComboBox then receives the model's ComboBoxFieldName for that
                            // field, the value and the file Id.
                            string FieldValue = XmlLib.DataModel.GetData(vXmlData, FieldName, "Value");
                            vQuery.SetField(FieldName, FieldValue);
                            // Récupère les valeurs des champs automatique
                            DataBaseLib.IO.Text.Import.UpDateComboBox(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "ComboBoxFieldName", FieldName), FieldName, FieldValue, AppLib.AppData.Id_File);
                        }
                        // Post runs once, after the defaults and the imported values are all set;
                        // Close and Dispose follow.
                        vQuery.Post();
                        vQuery.Close();
                        vQuery.Dispose();
                    }
                    return _ReturnData;
                }
                public static void Start(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, string _Separator, bool _DuplicationCheck)
                {
                    // Counts accepted lines, incremented before their record is written; imported
                    // persons are not counted.
                    int vImportedContract = 0; // (nombre de contrats importés)
                    string vCurrentItemXmlData = string.Empty;
                    // Variables d'association à une personne
                    string[] vCurrentPeopleXmlData = new string[] { "", "", "" };

                    // Fenêtre d'attente
                    CommonForm.GaugeForm vGaugeForm = new CommonForm.GaugeForm();
                    vGaugeForm.Text = "Importation de contrats dans la base de données";
                    vGaugeForm.Pan_Top.Visible = true;
                    vGaugeForm.Lab_Info1.Visible = true;
                    vGaugeForm.Lab_Info2.Visible = false;
                    vGaugeForm.Pan_ProgressBar1.Visible = true;
                    vGaugeForm.Pan_Middle.Visible = false;
                    vGaugeForm.Pan_ProgressBar2.Visible = false;
                    vGaugeForm.Lab_Info3.Visible = true;
                    vGaugeForm.Lab_Info4.Visible = false;
                    // Gauge
                    vGaugeForm.ProgressBar1.Minimum = 0;
                    // One step per data line: a header plus 50 data lines give Length 51 and
                    // Maximum 50.
                    vGaugeForm.ProgressBar1.Maximum = _ImportData.Length - 1;
                    vGaugeForm.ProgressBar1.Value = 0;

                    // Shown non-modally and pumped with DoEvents inside the loop, so the gauge
                    // repaints while the import runs on the UI thread.
                    vGaugeForm.Show();
                    vGaugeForm.Refresh();
                    System.Windows.Forms.Application.DoEvents();

                    // Je met les données XML dans un objet Document
                    System.Xml.XmlDocument vDoc = new System.Xml.XmlDocument();
                    // The import model is parsed once. Malformed XML throws here, before any
                    // record is written and while the gauge is still open.
                    vDoc.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlImportModel)));

                    //Si le modèle est correcte
                    if (XmlLib.Struc.GetNodeNameList(vDoc, "Columns/Column") != null)
                    {
                        // Lecture des lignes à importer
                        for (int vCountData = 1; vCountData < _ImportData.Length; vCountData++)
                        {
                            // One bucket per contracting party, at index party number minus 1.
                            // They are cleared for each line so values of one line never carry
                            // into the next. A Group suffix outside 1 to 3 would index outside
                            // this array and throw.
                            vCurrentItemXmlData = string.Empty;
                            vCurrentPeopleXmlData[0] = string.Empty;
                            vCurrentPeopleXmlData[1] = string.Empty;
                            vCurrentPeopleXmlData[2] = string.Empty;
                            // Gauge
                            if (vGaugeForm.ProgressBar1.Value < vGaugeForm.ProgressBar1.Maximum) vGaugeForm.ProgressBar1.Value += 1;
                            // Split treats each character of _Separator as a separator of its own.
                            // With ";" the line "A;B;;C" gives four fields, the third one empty.
                            System.Windows.Forms.Application.DoEvents();
                            // Je sépare les éléments d'une ligne du fichier source 
                            string[] vCurrentImportedLine = _ImportData[vCountData].Split(_Separator.ToCharArray());
                            // Je prépare une requête SQL pour chaque colone à importer et le modèle de données d'importation
                            foreach (string vColumnAlias in XmlLib.Struc.GetNodeNameList(vDoc, "Columns/Column"))
                            {
                                // IMPORTATION DES DONNEES GENERALES
                                string vFieldName = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='" + vColumnAlias + "']/FieldName");
                                // The model maps each column alias to a database field name and to
                                // the title of the source column. The title's position in the
                                // header line is looked up again for every row.
                                string vColumnName = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='" + vColumnAlias + "']/ImportColumnTitle");
                                int vColIndx = DataBaseLib.IO.Text.Import.GetColIndxInSource(_ImportData[0], vColumnName, _Separator);
                                // Récupération des données dans le modèle de la base de données
                                string vSql = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", vFieldName);
                                // Group decides where the value goes: "ITEM" for the contract
                                // itself, "CONTRACTINGPEOPLE" plus a number for a party.
                                string vFieldGroup = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Group", vFieldName);

                                //Importation
                                if (vColIndx > -1 && vColIndx < vCurrentImportedLine.Length)
                                {
                                    // Reached only when the header contains the column and this
                                    // line has enough fields; a short line skips its trailing
                                    // columns.
                                    string vFieldValue = vCurrentImportedLine[vColIndx];
                                    Type vFieldType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", vFieldName));
                                    // A value that fails the check for its declared DataType is
                                    // dropped without notice, and the rest of the line still
                                    // imports.
                                    if (DataBaseLib.IO.Text.Import.CheckDataType(vFieldType, vFieldValue) == true)
                                    {
                                        if (vFieldGroup == PeldeNex.Contrats.Item.ToString().ToUpper()) vCurrentItemXmlData += DataBaseLib.IO.Text.Import.GetXmlValueExpression(vFieldName, vFieldValue);
                                        if (vFieldGroup.IndexOf("CONTRACTINGPEOPLE") != -1)
                                        {
                                            // For Group "CONTRACTINGPEOPLE2" the remainder is "2",
                                            // so the value goes to bucket 1. A remainder that is
                                            // not an integer makes Convert.ToInt32 throw, which
                                            // ends the import.
                                            int vPeopleIndex = System.Convert.ToInt32(vFieldGroup.Replace("CONTRACTINGPEOPLE", ""));
                                            vCurrentPeopleXmlData[vPeopleIndex - 1] += DataBaseLib.IO.Text.Import.GetXmlValueExpression(vFieldName, vFieldValue);
                                        }
                                    }
                                }
                            }
                            //test si vCurrentItemXmlData <> vide
                            vCurrentItemXmlData = "<Columns>\n" + vCurrentItemXmlData + "</Columns>\n";
                            // A line with neither ItemTitle nor ItemNoContract is skipped, even if
                            // it carries party data.
                            bool vOk = true;
                            if (XmlLib.DataModel.GetData(vCurrentItemXmlData, "ItemTitle", "Value") == string.Empty &&
                                XmlLib.DataModel.GetData(vCurrentItemXmlData, "ItemNoContract", "Value") == string.Empty) vOk = false;
                            // Verifier si un enregistrement du même type n'exite pas deja dans la base de données
                            string vDoubleTestStr = "";
                            if (_DuplicationCheck == true)
                            {
                                // The duplicate expression is built from the raw line and the
                                // model, not from the filtered item XML. An empty expression
                                // rejects the line, as does any existing ITEM of the open file
                                // that it matches.
                                vDoubleTestStr = DataBaseLib.IO.Text.Import.GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _ImportData, vCountData, _Separator);
                                if (vDoubleTestStr == string.Empty || DB.Command.GetId("[ITEM]", "[ITEM].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + vDoubleTestStr) != -1) vOk = false;
                            }
                            if (vOk)
                            {
                                vImportedContract++;
                                DB.QueryDataSet vQuery = new DB.QueryDataSet();
                                // Fixed columns are listed so the defaults below can be written
                                // whatever the model imports. A model column is appended only if
                                // its exact ", expr as alias" text is not already present, which
                                // keeps repeated entries out of the select list.
                                string vSql = "SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Id_Status], [ITEM].[Id_Category], [ITEM].[Id_Location], [ITEM].[Length_Month], [ITEM].[Alarm_Month], [ITEM].[AnnualCost], [ITEM].[TacitRenewal], [ITEM].[Alarm_Active], [ITEM].[Add_Date], [ITEM].[Mod_Date]";
                                foreach (string vFieldName in XmlLib.DataBaseModel.GetDataList(_XmlDataBaseFieldsModel, "Name", PeldeNex.Contrats.Item.ToString().ToUpper(), "Import"))
                                {
                                    string vSqlStr = ", " + XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", vFieldName) + " as " + vFieldName;
                                    if (vSql.IndexOf(vSqlStr) == -1) vSql += vSqlStr;
                                }
                                vQuery.Sql.Lines.Add(vSql);
                                vQuery.Sql.Lines.Add("FROM [ITEM]");
                                vQuery.Sql.Lines.Add("WHERE [ITEM].[Id]=-1");
                                // Same open, create, switch-WHERE and refresh sequence as in
                                // ImportPeople.
                                vQuery.Open();
                                // Ajout de l'enregistrement vide dans la base de données.
                                int vItemId = DB.Tools.AddNewEmptyRecord("ITEM");
                                // Activer l'enregistrement transmis par sa clé primaire (Id)
                                vQuery.ReplaceWhereLine("WHERE [ITEM].[Id]=" + vItemId.ToString());
                                vQuery.Refresh();
                                // Valeurs par défaut
                                vQuery.SetField("Add_Date", DateTime.Now);
                                vQuery.SetField("Mod_Date", DateTime.Now);
                                vQuery.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                                // Defaults for every new contract: the first status, no category
                                // or location (-1), a 12-month length, a 1-month alarm, zero cost,
                                // and tacit renewal and alarm both on.
                                vQuery.SetField("Id_Status", PeldeNex.Contrats.Status.GetFirstId());
                                vQuery.SetField("Id_Category", -1);
                                vQuery.SetField("Id_Location", -1);
                                vQuery.SetField("Length_Month", 12);
                                vQuery.SetField("Alarm_Month", 1);
                                vQuery.SetField("AnnualCost", 0);
                                vQuery.SetField("TacitRenewal", true);
                                vQuery.SetField("Alarm_Active", true);
                                // The first Post stores the defaults; the imported values are then
                                // written and posted a second time.
                                vQuery.Post();
                                // Récupérer les champs à importer
                                foreach (string FieldName in XmlLib.DataModel.GetNameList(vCurrentItemXmlData))
                                {
                                    string FieldValue = XmlLib.DataModel.GetData(vCurrentItemXmlData, FieldName, "Value");
                                    // Status, category and location arrive as text and are turned
                                    // into Ids. An empty value keeps the default set above.
                                    if (FieldName == "ItemStatusId")
                                    {
                                        if (FieldValue != "")
                                        {
                                            // The value is a status title, converted with
                                            // Status.GetIdFromTitle.
                                            vQuery.SetField("Id_Status", PeldeNex.Contrats.Status.GetIdFromTitle(FieldValue));
                                        }
                                    }
                                    else if (FieldName == "ItemCategoryId")
                                    {
                                        if (FieldValue != "")
                                        {
                                            // The value is a tree path. It is added to
                                            // TREE_CATEGORY first, so the lookup right after finds
                                            // an entry for it.
                                            DBTree.AddPathInTable("TREE_CATEGORY", FieldValue, AppLib.AppData.Id_File);
                                            vQuery.SetField("Id_Category", DBTree.GetIdFromPath("TREE_CATEGORY", FieldValue, AppLib.AppData.Id_File));
                                        }
                                    }
                                    else if (FieldName == "ItemLocationId")
                                    {
                                        if (FieldValue != "")
                                        {
                                            // Same path handling, in TREE_LOCATION.
                                            DBTree.AddPathInTable("TREE_LOCATION", FieldValue, AppLib.AppData.Id_File);
                                            vQuery.SetField("Id_Location", DBTree.GetIdFromPath("TREE_LOCATION", FieldValue, AppLib.AppData.Id_File));
                                        }
                                    }
                                    else vQuery.SetField(FieldName, FieldValue);
                                    // Récupère les valeurs des champs automatique
                                    DataBaseLib.IO.Text.Import.UpDateComboBox(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "ComboBoxFieldName", FieldName), FieldName, FieldValue, AppLib.AppData.Id_File);
                                }
                                // The second Post writes the imported values over the defaults.
                                vQuery.Post();
                                vQuery.Close();
                                vQuery.Dispose();
                                // Traitement de la liste des personnes.
                                int _Pos = 1;
                                // Pos numbers only the persons actually linked. If bucket 1 is
                                // empty and buckets 2 and 3 yield Ids, they get Pos 1 and 2.
                                for (int vPeopleIndex = 0; vPeopleIndex <= 2; vPeopleIndex++)
                                {
                                    if (vCurrentPeopleXmlData[vPeopleIndex] != string.Empty)
                                    {
                                        int vOutPersoId = -1;
                                        // The boolean is not used. Linking depends only on the Id,
                                        // so both a newly imported person and an existing match
                                        // are linked.
                                        bool _ReturnData = ImportPeople(_XmlDataBaseFieldsModel, vCurrentPeopleXmlData[vPeopleIndex], vPeopleIndex + 1, ref vOutPersoId);
                                        if (vOutPersoId != -1)
                                        {
                                            // Ajout de l'enregistrement dans la table 'ITEMPEOPLELIST' de la base de données.
                                            int vItemPeopleListId = DB.Tools.AddNewEmptyRecord("ITEMPEOPLELIST");
                                            // Valeurs par défaut
                                            DB.Direct.SetField("ITEMPEOPLELIST", "Id_File", vItemPeopleListId, AppLib.AppData.Id_File);
                                            // The link record is filled field by field on the new
                                            // link Id, tying the new contract to the person.
                                            DB.Direct.SetField("ITEMPEOPLELIST", "Id_Item", vItemPeopleListId, vItemId);
                                            DB.Direct.SetField("ITEMPEOPLELIST", "Id_People", vItemPeopleListId, vOutPersoId);
                                            DB.Direct.SetField("ITEMPEOPLELIST", "Add_Date", vItemPeopleListId, DateTime.Now);
                                            DB.Direct.SetField("ITEMPEOPLELIST", "Mod_Date", vItemPeopleListId, DateTime.Now);
                                            DB.Direct.SetField("ITEMPEOPLELIST", "Pos", vItemPeopleListId, _Pos);
                                            _Pos++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Message de remerciement
                    MessageBox.Show("Importation terminée.\r\n" +
                                    vImportedContract.ToString() + " contrats ont été importés", "Information",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Disposed only after the summary is acknowledged, so the gauge stays on
                    // screen behind it.
                    vGaugeForm.Dispose();
                }
            }
            /// <summary>
            /// Creates copies of one contract, with optional copies of its documents, journal and
            /// party links.
            /// </summary>
            public class Duplicate
            {
                #region fonctions pour xml
                /// <summary>
                /// Default option list with every choice checked. Start reads the Checked value of
                /// People, Pdf, Image, File and Event by name from whatever XML it receives in this
                /// shape.
                /// </summary>
                public static string XmlItemModel = "<Items><Item name='People'><Title>Récupérer les personnes</Title><Checked>true</Checked></Item><Item name='Pdf'><Title>Récupérer les documents 'Pdf'</Title><Checked>true</Checked></Item>" +
                                                "<Item name='Image'><Title>Récupérer les documents 'Images'</Title><Checked>true</Checked></Item><Item name='File'><Title>Récupérer les documents 'Fichiers'</Title><Checked>true</Checked></Item>" +
                                                "<Item name='Event'><Title>Récupérer le journal des événements</Title><Checked>true</Checked></Item></Items>";
                #endregion
                /// <summary>
                /// Makes _Count copies, each taken from the same source _ItemId, and returns the
                /// new Ids in creation order. Returns an empty array when the user declines, and a
                /// shorter one when the trial limit stops the loop. With _IncCode each copy gets
                /// the next code from the counter; otherwise copies keep the source Code.
                /// </summary>
                public static int[] Start(int _ItemId, string _XmlItemModel, int _Count, bool _IncCode)
                {
                    List<int> vNewIdList = new List<int>();
                    // The confirmation text takes a plural "s" when _Count is above 1, and
                    // "Duplicate_Item" is passed as the message key.
                    if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la duplication en " + _Count.ToString() + " exemplaire" + (_Count > 1 ? "s" : "") + " ?", "Duplicate_Item") == true)
                    {
                        // Fenêtre d'attente
                        CommonForm.GaugeForm vGaugeForm = new CommonForm.GaugeForm();
                        vGaugeForm.Text = "Duplication";
                        vGaugeForm.Pan_Top.Visible = true;
                        vGaugeForm.Lab_Info1.Visible = true;
                        vGaugeForm.Lab_Info2.Visible = false;
                        vGaugeForm.Pan_ProgressBar1.Visible = true;
                        vGaugeForm.Pan_Middle.Visible = false;
                        vGaugeForm.Pan_ProgressBar2.Visible = false;
                        vGaugeForm.Lab_Info3.Visible = true;
                        vGaugeForm.Lab_Info4.Visible = false;
                        // Gauge
                        vGaugeForm.ProgressBar1.Minimum = 0;
                        // One step per copy, capped at Maximum when incremented.
                        vGaugeForm.ProgressBar1.Maximum = _Count - 1;
                        vGaugeForm.ProgressBar1.Value = 0;

                        vGaugeForm.Show();
                        vGaugeForm.Refresh();
                        System.Windows.Forms.Application.DoEvents();

                        // A _Count of 0 or less skips the loop; the gauge is still shown and
                        // disposed, and an empty array is returned.
                        for (int vCount = 1; vCount <= _Count; vCount++)
                        {
                            // The trial limit holds for every copy, not only for the first.
                            if (SharewareLib.Key.IsShareware() && !SharewareLib.Demo.CanAdd()) { SharewareLib.Demo.NotCanAddMsg(); break; }
                            // Gauge
                            if (vGaugeForm.ProgressBar1.Value < vGaugeForm.ProgressBar1.Maximum) vGaugeForm.ProgressBar1.Value += 1;
                            System.Windows.Forms.Application.DoEvents();

                            // Enregistrement à dupliquer en base de données
                            int _SrcId = _ItemId;
                            // The copy's Add_date and Mod_date are then set to now rather than
                            // kept from the source.
                            int vId = DB.Tools.DuplicateRecord("ITEM", _SrcId);
                            DB.Direct.SetField("ITEM", "Add_date", vId, DateTime.Now);
                            DB.Direct.SetField("ITEM", "Mod_date", vId, DateTime.Now);

                            // Option : Copier les fichiers
                            if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", PeldeNex.Contrats.Item.ToString(), _XmlItemModel, "Pdf", "Checked")) == true)
                            {
                                // Document copies use the same Tag() as Delete, so Delete on the
                                // copy reaches them.
                                MiscCtrl.Ged_Pdf.Copy(_SrcId, vId, PeldeNex.Contrats.Item.Tag());
                            }
                            if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", PeldeNex.Contrats.Item.ToString(), _XmlItemModel, "Image", "Checked")) == true)
                            {
                                MiscCtrl.Ged_Images.Copy(_SrcId, vId, PeldeNex.Contrats.Item.Tag());
                            }
                            if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", PeldeNex.Contrats.Item.ToString(), _XmlItemModel, "File", "Checked")) == true)
                            {
                                MiscCtrl.Ged_Files.Copy(_SrcId, vId, PeldeNex.Contrats.Item.Tag());
                            }

                            // Option : copier le journal
                            if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", PeldeNex.Contrats.Item.ToString(), _XmlItemModel, "Event", "Checked")) == true)
                            {
                                // Journal rows are selected by Id_Ref alone, without the Id_File
                                // filter that Delete uses. Each row is duplicated and its Id_Ref
                                // pointed at the new item.
                                DB.QueryDataSet vQuery = new DB.QueryDataSet("SELECT Id FROM EVENTJOURNAL WHERE Id_Ref=" + _SrcId.ToString());
                                vQuery.Open();
                                // The do-while body runs before Eof is tested, so this IsEmpty
                                // guard keeps the body from running on an empty result.
                                if (vQuery.IsEmpty() == false)
                                {
                                    do
                                    {
                                        int vNewEventId = DB.Tools.DuplicateRecord("EVENTJOURNAL", Convert.ToInt32(vQuery.GetField("Id")));
                                        DB.Direct.SetField("EVENTJOURNAL", "Id_Ref", vNewEventId, vId);
                                        vQuery.Next();
                                    } while (vQuery.Eof == false);
                                }
                                vQuery.Close();
                                vQuery.Dispose();
                            }

                            // Option copier la liste des personnes
                            if (Convert.ToBoolean(XmlLib.DataModel.GetData("Items", PeldeNex.Contrats.Item.ToString(), _XmlItemModel, "People", "Checked")) == true)
                            {
                                // Only the link rows are duplicated. The copy points at the same
                                // PEOPLE records, and each link keeps its Pos.
                                DB.QueryDataSet vQuery = new DB.QueryDataSet("SELECT Id FROM ITEMPEOPLELIST WHERE Id_Item=" + _SrcId.ToString());
                                vQuery.Open();
                                if (vQuery.IsEmpty() == false)
                                {
                                    do
                                    {
                                        int vNewLinkId = DB.Tools.DuplicateRecord("ITEMPEOPLELIST", Convert.ToInt32(vQuery.GetField("Id")));
                                        DB.Direct.SetField("ITEMPEOPLELIST", "Id_Item", vNewLinkId, vId);
                                        vQuery.Next();
                                    } while (vQuery.Eof == false);
                                }
                                vQuery.Close();
                                vQuery.Dispose();
                            }
                            // Options : Code en fonction des codes des contrats du code des contrats
                            if (_IncCode)
                            {
                                // The code is read from the counter before it is incremented, so
                                // each copy takes the current value and the next copy the
                                // following one.
                                DB.Direct.SetField("ITEM", "Code", vId, CodeCounter.CurrentString(PeldeNex.Contrats.Item.ToString()));
                                CodeCounter.IncInDataBase(PeldeNex.Contrats.Item.ToString());
                            }

                            // Ajouter les Id des enregistrements dupliqué dans la liste à retourner
                            vNewIdList.Add(vId);
                        }
                        vGaugeForm.Dispose();
                    }
                    return vNewIdList.ToArray();
                }
            }
        }
        #endregion

        #region Class Item.Desc
        /// <summary>
        /// Single-column reads on one ITEM record by Id.
        /// </summary>
        public class Desc
        {
            public static DateTime GetStartDate(int _Id)
            {
                DateTime _Return = DateTime.MinValue;
                // DateTime.MinValue is returned when the column is NULL or the query yields no
                // value, as for an Id that does not exist.
                object _Value = DB.Command.ExeScalar("[StartDate]", "FROM ITEM", "WHERE [ITEM].[Id]=" + _Id.ToString(), "");
                if (_Value != System.DBNull.Value && _Value != null) _Return = Convert.ToDateTime(_Value);
                return _Return;
            }
            public static DateTime GetTermDate(int _Id)
            {
                DateTime _Return = DateTime.MinValue;
                // Same rule as GetStartDate, for TermDate.
                object _Value = DB.Command.ExeScalar("[TermDate]", "FROM ITEM", "WHERE [ITEM].[Id]=" + _Id.ToString(), "");
                if (_Value != System.DBNull.Value && _Value != null) _Return = Convert.ToDateTime(_Value);
                return _Return;
            }
            public class Tree
            {
                /// <summary>
                /// Like GetDesignation without brand and model. Code "" and Titre "X" give "X", and
                /// an empty title becomes "Titre inconnue".
                /// </summary>
                public static string ToString(string _Code, string _Titre)
                {
                    string _Return = _Code;
                    if (_Return != string.Empty) _Return += " - ";
                    if (_Titre != "") _Return += _Titre; else _Return += "Titre inconnue";
                    return _Return;
                }
            }
        }
        #endregion

        #region Class Item.Peoples
        /// <summary>
        /// Helpers on the ITEMPEOPLELIST link table.
        /// </summary>
        public class Peoples
        {
            /// <summary>
            /// _Id is the Id of an ITEMPEOPLELIST link, not of an item or a person; the PEOPLE
            /// record is not touched.
            /// </summary>
            public static void Delete(int _Id)
            {
                DB.Command.DeleteRecord("ITEMPEOPLELIST", _Id);
            }
            public static int GetLastPosInList(int _Id)
            {
                int _Return = 0;
                // MAX over an item with no links yields NULL, so the result is 0. With Pos values
                // 1 and 2 it is 2.
                object _val = DB.Command.ExeScalar("SELECT MAX([ITEMPEOPLELIST].[Pos]) FROM [ITEMPEOPLELIST] WHERE [ITEMPEOPLELIST].[Id_Item]=" + _Id.ToString());
                if (_val != System.DBNull.Value) _Return = Convert.ToInt32(_val);
                return _Return;
            }
            public class Type
            {
                /// <summary>
                /// The values are explicit, so reordering the members does not change them.
                /// </summary>
                public enum Item
                {
                    None = 0, // Valeur par défaut
                    Party1 = 1,
                    Party2 = 2
                }
            }
        }
        #endregion

        #region Class Item.Alarm
        /// <summary>
        /// Alarm settings of one record, and the test of whether a term falls within its alarm
        /// window.
        /// </summary>
        public class Alarm
        {
            public static bool GetAlarmActive(int _Id)
            {
                bool _Return = false;
                // NULL or no value gives false.
                object _Value = DB.Command.ExeScalar("[Alarm_Active]", "FROM ITEM", "WHERE [ITEM].[Id]=" + _Id.ToString(), "");
                if (_Value != System.DBNull.Value && _Value != null) _Return = Convert.ToBoolean(_Value);
                return _Return;
            }
            public static int GetAlarmMonth(int _Id)
            {
                int _Return = 0;
                // NULL or no value gives 0.
                object _Value = DB.Command.ExeScalar("[Alarm_Month]", "FROM ITEM", "WHERE [ITEM].[Id]=" + _Id.ToString(), "");
                if (_Value != System.DBNull.Value && _Value != null) _Return = Convert.ToInt32(_Value);
                return _Return;
            }
            public static bool Check(int _Id)
            {
                bool _Return = false;
                // Combines the shared SELECT and FROM texts with the alarm WHERE condition for one
                // Id. Any non-null scalar means the record meets that condition.
                object _Value = DB.Command.ExeScalar(Sql.Expression.Item.Command.Select.ToString() + " " + Sql.Expression.Item.Command.From.ToString() + " WHERE [ITEM].[Id]=" + _Id.ToString() + " AND " + Sql.Expression.Item.Alarm.Command.Where.ToString());
                if (_Value != System.DBNull.Value && _Value != null) _Return = true;
                return _Return;
            }
            public static bool Check(DateTime _TermDate, int _AlarmMonth)
            {
                bool _Return = false;
                // A month is taken as 30 days. With AlarmMonth 2 the window ends 60 days from now,
                // so a term 40 days ahead returns true. A term already past returns true whenever
                // AlarmMonth is 0 or more.
                if (_TermDate < DateTime.Now.AddDays(_AlarmMonth * 30)) _Return = true;
                return _Return;
            }
            public static int Days(DateTime _TermDate, int _AlarmMonth)
            {
                int _Return = 0;
                // Same 30-day month as Check; outside the window the result is 0.
                int _AlarmDays = _AlarmMonth * 30;
                if (_TermDate < DateTime.Now.AddDays(_AlarmDays))
                {
                    // TimeSpan.Days truncates toward zero: 36 hours ahead gives 1, 12 hours ago
                    // gives 0, and 36 hours ago gives -1.
                    _Return = (_TermDate - DateTime.Now).Days;
                }
                return _Return;
            }
            public class Desc
            {
                public static string Days(DateTime _TermDate, int _AlarmMonth)
                {
                    string _Return = "";
                    // 0 prints "Aujourd'hui", a negative count gives the days since the term, and
                    // a positive count the days until it. So -3 gives "à terme depuis 3 jours" and
                    // 1 gives "à terme dans 1 jour".
                    int _nbDay = PeldeNex.Contrats.Item.Alarm.Days(_TermDate, _AlarmMonth);
                    if (_nbDay == 0) _Return = "Aujourd'hui";
                    else if (_nbDay < 0) _Return = "à terme depuis " + Math.Abs(_nbDay).ToString() + " jour";
                    else _Return = "à terme dans " + Math.Abs(_nbDay).ToString() + " jour";
                    // The plural is added only above one day, so ±1 stays singular and
                    // "Aujourd'hui" never gets the suffix.
                    if (Math.Abs(_nbDay) > 1) _Return += "s";
                    return _Return;
                }
            }
            public class Calc
            {
                /// <summary>
                /// Aggregates over USERFILE LEFT JOIN ITEM, so the open file still yields a row
                /// when it has no items. A NULL aggregate gives 0. What is counted is defined by
                /// Sql.Expression.Item.Alarm.Aggregate.Count.
                /// </summary>
                public static int Count()
                {
                    int _Value = 0;
                    object _val = DB.Command.ExeScalar("SELECT " + Sql.Expression.Item.Alarm.Aggregate.Count.ToString(false) + "FROM [USERFILE] LEFT JOIN [ITEM] ON [ITEM].[Id_File] = [USERFILE].[Id] WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString());
                    if (_val != System.DBNull.Value) _Value = Convert.ToInt32(_val);
                    return _Value;
                }
                public class Current
                {
                    public static int Count()
                    {
                        int _Value = 0;
                        // Same query shape, with the Current variant of the aggregate.
                        object _val = DB.Command.ExeScalar("SELECT " + Sql.Expression.Item.Alarm.Aggregate.Count.Current.ToString(false) + "FROM [USERFILE] LEFT JOIN [ITEM] ON [ITEM].[Id_File] = [USERFILE].[Id] WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString());
                        if (_val != System.DBNull.Value) _Value = Convert.ToInt32(_val);
                        return _Value;
                    }
                }
                public class Term
                {
                    public static int Count()
                    {
                        int _Value = 0;
                        // Same query shape, with the Term variant of the aggregate.
                        object _val = DB.Command.ExeScalar("SELECT " + Sql.Expression.Item.Alarm.Aggregate.Count.Term.ToString(false) + "FROM [USERFILE] LEFT JOIN [ITEM] ON [ITEM].[Id_File] = [USERFILE].[Id] WHERE [USERFILE].[Id]=" + AppLib.AppData.Id_File.ToString());
                        if (_val != System.DBNull.Value) _Value = Convert.ToInt32(_val);
                        return _Value;
                    }
                }
            }
        }
        #endregion

        #region Class Item.Term
        // Fonction accessoirs au champ 'TermDate' (échéance) de la table 'ITEM'
        public class Term
        {
            /// <summary>
            /// Same truncation as Alarm.Days, but with no window: 2.9 days ahead gives 2.
            /// </summary>
            public static int Days(DateTime _TermDate)
            {
                // Negative once the term is past, as Desc.Days expects.
                int _Return = (_TermDate - DateTime.Now).Days;
                return _Return;
            }
            public static DateTime Date(DateTime _StartDate, int _LengthMonth)
            {
                // AddMonths clamps to the last valid day, so a start on the 31st plus one month
                // lands on the last day of a shorter month. A negative length moves backwards.
                DateTime _Return = _StartDate.AddMonths(_LengthMonth);
                return _Return;
            }
            public class Desc
            {
                public static string Days(DateTime _TermDate)
                {
                    string _Return = "";
                    // Same wording rules as Alarm.Desc.Days, but built from the raw day count, so
                    // distant terms get a label too.
                    int _nbDay = Item.Term.Days(_TermDate);
                    if (_nbDay == 0) _Return = "Aujourd'hui";
                    else if (_nbDay < 0) _Return = "à terme depuis " + Math.Abs(_nbDay).ToString() + " jour";
                    else _Return = "à terme dans " + Math.Abs(_nbDay).ToString() + " jour";
                    if (Math.Abs(_nbDay) > 1) _Return += "s";
                    return _Return;
                }
            }
        }
        #endregion
    }
}
