/*
 * Groups the people helpers around the XML field model in the data-model folder. Export passes
 * that model and its default columns to the shared export dialog. Import.Dialog.Show gets the
 * import model, the lines, the separator and the duplicate option from the shared import dialog.
 * On OK it passes them to Start, which inserts one PEOPLE row per accepted line and then reports
 * how many were written.
 */
using System;
using System.Windows.Forms;
using DataBaseLib;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// The people (persons and companies) of a file, modelled on Item.
    /// </summary>
    public class People
    {
        /// <summary>
        /// All = everyone; Physical = empty company name; Corporation = a company name.
        /// </summary>
        public enum Type { All, Physical, Corporation }

        /// <summary>
        /// Same tag as DataTags.People, so the image paths built with either agree.
        /// </summary>
        public static new string ToString()
        {
            // Declared static with "new", it hides object.ToString only for calls made on the
            // type, People.ToString().
            return DataTags.People.ToString();
        }

        public class Data
        {
            public static string XmlDataBaseFieldsModelFileName = "PeopleFields.xml";

            public static string GetXmlDataBaseFieldsModelString()
            {
                // A missing model file gives an empty string rather than an error.
                string vValue = "";
                if (System.IO.File.Exists(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName)) vValue = System.IO.File.ReadAllText(AppLib.Path.DataModel() + XmlDataBaseFieldsModelFileName);
                return vValue;
            }
            public class Export
            {
                public class Dialog
                {
                    public static bool Show(string _WhereExp, string _OrderByExp)
                    {
                        string vXmlFieldsModel = GetXmlDataBaseFieldsModelString();
                        // The default export columns are the model's aliases whose ExportDefault
                        // is "true".
                        return CommonForm.Dialog.DataExportSelectFieldsList.Show(vXmlFieldsModel, CommonLib.DataList.GetDefaultColumnsXml(XmlLib.DataBaseModel.GetAliasList(vXmlFieldsModel, "ExportDefault", "true")), "[PEOPLE].[Id]", Sql.Expression.People.Command.From.ToString(), _WhereExp, _OrderByExp);
                    }
                }
            }
            public class Import
            {
                public class Dialog
                {
                    public static bool Show()
                    {
                        // The defaults hold until the dialog fills the values through ref.
                        string _XmlImportModel = "";
                        string[] _ImportData = new string[0];
                        string _ImportSeparator = "";
                        bool _DuplicationCheck = true;
                        bool _Return = CommonForm.Dialog.DataImportSelectFieldsList.Show(GetXmlDataBaseFieldsModelString(), ref _XmlImportModel, ref _ImportData, ref _ImportSeparator, ref _DuplicationCheck);
                        // Start runs only when the dialog returns true, and that value is passed
                        // back to the caller.
                        if (_Return) Start(GetXmlDataBaseFieldsModelString(), _XmlImportModel, _ImportData, _ImportSeparator, _DuplicationCheck);
                        return _Return;
                    }
                }
                /// <summary>
                /// One PEOPLE row per data line (line 0 holds the column titles); a line needs a company
                /// name or a name, and with _DuplicationCheck a line whose code and names match a person of the file is skipped.
                /// </summary>
                public static void Start(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, string _Separator, bool _DuplicationCheck)
                {
                    int vImported = 0;
                    System.Xml.XmlDocument vDoc = new System.Xml.XmlDocument();
                    vDoc.LoadXml(_XmlImportModel);
                    string[] vColumns = XmlLib.Struc.GetNodeNameList(vDoc, "Columns/Column") ?? new string[0];
                    for (int vRow = 1; vRow < _ImportData.Length; vRow++)
                    {
                        // Split takes the separator's characters as a set, so each of them
                        // separates fields.
                        string[] vLine = _ImportData[vRow].Split(_Separator.ToCharArray());
                        string vXmlData = "";
                        foreach (string vColumnAlias in vColumns)
                        {
                            string vFieldName = XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='" + vColumnAlias + "']/FieldName");
                            // For each alias, the source column is found by its title in the
                            // header line; -1 means that title is absent.
                            int vColIndx = DataBaseLib.IO.Text.Import.GetColIndxInSource(_ImportData[0], XmlLib.Struc.GetNodeContent(vDoc, "Columns/Column[@name='" + vColumnAlias + "']/ImportColumnTitle"), _Separator);
                            // A value is kept only if its column exists in this line and passes
                            // the type check of the field's DataType in the model; otherwise that
                            // field is left out for this line.
                            if (vColIndx > -1 && vColIndx < vLine.Length && DataBaseLib.IO.Text.Import.CheckDataType(Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", vFieldName)), vLine[vColIndx]))
                                vXmlData += DataBaseLib.IO.Text.Import.GetXmlValueExpression(vFieldName, vLine[vColIndx]);
                        }
                        // The collected fields are wrapped in a Columns element, which the
                        // XmlLib.DataModel readers query below.
                        vXmlData = "<Columns>\n" + vXmlData + "</Columns>\n";
                        // A line with neither a company name nor a name is skipped and not
                        // counted.
                        if (XmlLib.DataModel.GetData(vXmlData, "PeopleCompanyName", "Value") == string.Empty && XmlLib.DataModel.GetData(vXmlData, "PeopleName", "Value") == string.Empty) continue;
                        if (_DuplicationCheck)
                        {
                            string vDoubleTestStr = DataBaseLib.IO.Text.Import.GetDoubleTestQueryStr(_XmlDataBaseFieldsModel, vXmlData, new string[] { "PeopleCode", "PeopleCompanyName", "PeopleCivility", "PeopleName", "PeopleForeName" });
                            // The line is skipped when no test can be built from the five fields,
                            // or when a PEOPLE row of the open file already matches them.
                            if (vDoubleTestStr == string.Empty || DB.Command.GetId("[PEOPLE]", "[PEOPLE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND " + vDoubleTestStr) != -1) continue;
                        }
                        DB.QueryDataSet vQuery = new DB.QueryDataSet();
                        string vSql = "SELECT [PEOPLE].[Id], [PEOPLE].[Id_File], [PEOPLE].[Add_Date], [PEOPLE].[Mod_Date]";
                        foreach (string vFieldName in XmlLib.DataModel.GetNameList(vXmlData))
                            vSql += ", " + XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", vFieldName) + " as " + vFieldName;
                        vQuery.Sql.Lines.Add(vSql);
                        vQuery.Sql.Lines.Add("FROM [PEOPLE]");
                        // An empty PEOPLE row is created first, and the query opens just that row
                        // with the four bookkeeping columns plus the fields of this line.
                        vQuery.Sql.Lines.Add("WHERE [PEOPLE].[Id]=" + DB.Tools.AddNewEmptyRecord("PEOPLE").ToString());
                        vQuery.Open();
                        vQuery.SetField("Id_File", AppLib.AppData.Id_File);
                        vQuery.SetField("Add_Date", DateTime.Now);
                        vQuery.SetField("Mod_Date", DateTime.Now);
                        foreach (string vFieldName in XmlLib.DataModel.GetNameList(vXmlData))
                        {
                            string vValue = XmlLib.DataModel.GetData(vXmlData, vFieldName, "Value");
                            vQuery.SetField(vFieldName, vValue);
                            // Each imported value is also passed to UpDateComboBox with the
                            // field's ComboBoxFieldName from the model.
                            DataBaseLib.IO.Text.Import.UpDateComboBox(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "ComboBoxFieldName", vFieldName), vFieldName, vValue, AppLib.AppData.Id_File);
                        }
                        // The row is written by Post, and the query is closed and disposed for
                        // each line; only lines that reach this point are counted.
                        vQuery.Post();
                        vQuery.Close();
                        vQuery.Dispose();
                        vImported++;
                    }
                    // Reports only the number of people written; skipped lines are not counted.
                    MessageBox.Show("Importation terminée.\r\n" + vImported.ToString() + " personnes ont été importées", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
