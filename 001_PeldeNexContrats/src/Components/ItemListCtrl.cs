/*
 * Lists the contracts of the open file in a grid and drives the actions on them. RefreshList
 * builds one query from the select and from expressions, Where and OrderBy, numbering parameters
 * @p0, @p1… in the order they are added to a shared list. It then marks alarm rows, binds the
 * table, reselects a row, rebuilds the legend, updates control states and raises RefreshGrid.
 * Linked controls, linked print items and both context menus call the same Edit, Renewal, Delete
 * and PrintList methods, and the first three reload the list after a change. ControlsState runs on
 * selection change, menu opening and refresh, and enables each action from the selection and the
 * row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ctrls.Properties;

namespace PeldeNex.Contrats.Components
{
    /// <summary>
    /// Grid of the contracts of the open file: search expression, alarm filter, letter filter,
    /// keywords and saved queries; edit, renew, delete and print through the linked controls.
    /// </summary>
    public class ItemListCtrl : UserControl
    {
        /// <summary>
        /// Chooses the alarm clause Where adds; None adds no clause.
        /// </summary>
        public enum AlarmList { None, All, Current, Term }
        /// <summary>
        /// Carries the Id of the selected contract at the moment the event is raised, -1 when none.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            public int Id;
            public ListEventArgs(int _Id) { Id = _Id; }
        }
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        public event RefreshGridEventHandler RefreshGrid;

        /// <summary>
        /// Each pair is a data column name and its header text. CreateDataSet uses the name as both
        /// column Name and DataPropertyName, so every name must exist in the query result, and this
        /// order is the grid's column order.
        /// </summary>
        static readonly string[,] Columns = {
            { "Tag", "Alerte" }, { "Code", "Code" }, { "Title", "Désignation" }, { "StatusTitle", "Statut" },
            { "PeopleDesc", "Personnes" }, { "NoContract", "N° de contrat" }, { "SignDate", "Signé le" },
            { "StartDate", "Début" }, { "TermDate", "Echéance" }, { "ItemLengthMonthDesc", "Durée" }, { "AnnualCost", "Coût annuel" } };

        private DataGridView Grid = ListForm.Grid();
        private FlowLayoutPanel Legend = new FlowLayoutPanel();
        private ContextMenuStrip ReportMenu = new ContextMenuStrip();
        private ContextMenuStrip GridMenu = new ContextMenuStrip();
        private ToolStripMenuItem Menu_Edit, Menu_Renewal, Menu_Delete, Menu_SendFich;
        private Control _ControlAdd, _ControlDelete, _ControlEdit, _ControlRenewal;
        private ToolStripItem _ControlPrintFich, _ControlPrintListFull, _ControlPrintListLight, _ControlPrintListMedium;
        private bool _LegendVisible, _LegendAlarmVisible;

        /// <summary>
        /// Name of the one column that fills the remaining width; every other column sizes to its
        /// cells.
        /// </summary>
        public string AdjustedColumnSize { get; set; } = "Title";
        public AlarmList Alarm { get; set; } = AlarmList.None;
        /// <summary>
        /// Prefix filter: with AlphaCharFilterField it becomes a LIKE 'prefix%' clause, and an
        /// empty value in either property disables it.
        /// </summary>
        public string AlphaCharFilter { get; set; } = "";
        public string AlphaCharFilterField { get; set; } = "Title";
        public bool AlphaTabsVisible { get; set; }
        public bool DoubleClickEdit { get; set; } = true;
        public bool SelectMode { get; set; }
        public bool EnableSortColumns { get; set; } = true;
        public bool ShowContextMenuStrip { get; set; } = true;
        public string KeyWordFieldsList { get; set; } // Columns XML of the keyword fields (see Where)
        /// <summary>
        /// Saved-query XML read by Where; empty means no saved query.
        /// </summary>
        public string QueryList { get; set; }
        /// <summary>
        /// Sort XML read by OrderBy; when no alias resolves, the list is ordered by title.
        /// </summary>
        public string SortFieldsList { get; set; }
        /// <summary>
        /// Split on spaces by Where; every word must match at least one keyword field.
        /// </summary>
        public string SearchKeyWord { get; set; }
        /// <summary>
        /// Appended as-is after a single space, so the text must bring its own connector such as
        /// AND.
        /// </summary>
        public string SqlExpression { get; set; }
        public string XmlDataBaseFieldsModel { get; set; }
        /// <summary>
        /// Names taken from Columns; empty shows them all. The grid keeps the order of Columns, not
        /// the order of this array.
        /// </summary>
        public string[] VisibleColumns { get; set; } = new string[0];
        public int RowCount { get { return Grid.Rows.Count; } set { } }
        public Font RowsFont { get { return Grid.DefaultCellStyle.Font; } set { Grid.DefaultCellStyle.Font = value; } }
        public Font RowHeaderFont { get { return Grid.ColumnHeadersDefaultCellStyle.Font; } set { Grid.ColumnHeadersDefaultCellStyle.Font = value; } }
        public int RowHeaderHeight { get { return Grid.ColumnHeadersHeight; } set { Grid.ColumnHeadersHeight = value; } }
        public int RowsHeight { get { return Grid.RowTemplate.Height; } set { Grid.RowTemplate.Height = value; } }
        /// <summary>
        /// Setting either legend flag rebuilds the legend strip at once.
        /// </summary>
        public bool LegendVisible { get { return _LegendVisible; } set { _LegendVisible = value; RefreshLegend(); } }
        public bool LegendAlarmVisible { get { return _LegendAlarmVisible; } set { _LegendAlarmVisible = value; RefreshLegend(); } }

        /// <summary>
        /// Each state object is passed with its matching control to ListForm.State in
        /// ControlsState.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlAddState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlDeleteState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlEditState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlRenewalState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlPrintFichState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlPrintListFullState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlPrintListLightState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlPrintListMediumState { get; set; } = new ControlState();

        // Each linked control gets the matching action on Click when it is assigned.
        public Control ControlAdd { get { return _ControlAdd; } set { _ControlAdd = value; if (value != null) value.Click += (s, e) => Edit(-1); } }
        public Control ControlDelete { get { return _ControlDelete; } set { _ControlDelete = value; if (value != null) value.Click += (s, e) => Delete(); } }
        public Control ControlEdit { get { return _ControlEdit; } set { _ControlEdit = value; if (value != null) value.Click += (s, e) => Edit(Id); } }
        public Control ControlRenewal { get { return _ControlRenewal; } set { _ControlRenewal = value; if (value != null) value.Click += (s, e) => Renewal(); } }
        /// <summary>
        /// The sheet prints only when a contract is selected.
        /// </summary>
        public ToolStripItem ControlPrintFich { get { return _ControlPrintFich; } set { _ControlPrintFich = value; if (value != null) value.Click += (s, e) => { if (Id != -1) Reports.Item.Fich(Id); }; } }
        public ToolStripItem ControlPrintListFull { get { return _ControlPrintListFull; } set { _ControlPrintListFull = value; if (value != null) value.Click += (s, e) => PrintList(Reports.Item.ListType.Full); } }
        public ToolStripItem ControlPrintListLight { get { return _ControlPrintListLight; } set { _ControlPrintListLight = value; if (value != null) value.Click += (s, e) => PrintList(Reports.Item.ListType.Light); } }
        public ToolStripItem ControlPrintListMedium { get { return _ControlPrintListMedium; } set { _ControlPrintListMedium = value; if (value != null) value.Click += (s, e) => PrintList(Reports.Item.ListType.Medium); } }

        /// <summary>
        /// The print menu: the one holding the linked print items, else the control's own; the
        /// sheet's e-mail entry is put beside its sheet.
        /// </summary>
        public ContextMenuStrip ContextMenuReport
        {
            get
            {
                // The first linked print item found, in this order, decides which menu is used.
                ToolStripItem linked = ControlPrintFich ?? ControlPrintListLight ?? ControlPrintListMedium ?? ControlPrintListFull;
                // The linked item's owner is used when it is a ContextMenuStrip; otherwise the
                // control's own ReportMenu.
                ContextMenuStrip menu = linked != null && linked.Owner is ContextMenuStrip ? (ContextMenuStrip)linked.Owner : ReportMenu;
                // The Contains test keeps the e-mail entry from being inserted again on later
                // reads. It goes right after the sheet item when that menu holds it, else at the
                // end.
                if (!menu.Items.Contains(Menu_SendFich)) menu.Items.Insert(menu.Items.Contains(ControlPrintFich) ? menu.Items.IndexOf(ControlPrintFich) + 1 : menu.Items.Count, Menu_SendFich);
                // Recomputed on every read, so the entry follows the current selection.
                Menu_SendFich.Enabled = Id != -1;
                return menu;
            }
        }

        /// <summary>
        /// Id of the selected contract, -1 when none.
        /// </summary>
        public int Id
        {
            // CurrentRow is null on an empty grid, and a row without a bound item also gives -1.
            get { return Grid.CurrentRow != null && Grid.CurrentRow.DataBoundItem != null ? Convert.ToInt32(((DataRowView)Grid.CurrentRow.DataBoundItem)["Id"]) : -1; }
            // An Id not present in the grid leaves the selection as it is.
            set { SelectRow(value); }
        }

        public ItemListCtrl()
        {
            Grid.BackgroundColor = Color.White;
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Grid.CellDoubleClick += Grid_CellDoubleClick;
            // States are updated before the event is raised, so handlers see the controls already
            // enabled or disabled for the new row.
            Grid.SelectionChanged += (s, e) => { ControlsState(); if (SelectionChanged != null) SelectionChanged(this, new ListEventArgs(Id)); };
            Grid.CellFormatting += Grid_CellFormatting;
            Legend.Dock = DockStyle.Bottom;
            Legend.Height = 24;
            Legend.Visible = false;
            Controls.Add(Grid);
            Controls.Add(Legend);

            // The control's own print menu, used only when no linked print item sits in a context
            // menu.
            ReportMenu.Items.Add("Liste simple", null, (s, e) => PrintList(Reports.Item.ListType.Light));
            ReportMenu.Items.Add("Liste moyenne", null, (s, e) => PrintList(Reports.Item.ListType.Medium));
            ReportMenu.Items.Add("Liste complète", null, (s, e) => PrintList(Reports.Item.ListType.Full));
            ReportMenu.Items.Add(new ToolStripSeparator());
            ReportMenu.Items.Add("Fiche", null, (s, e) => { if (Id != -1) Reports.Item.Fich(Id); });
            // Not added to a menu here; ContextMenuReport places it beside the sheet entry.
            Menu_SendFich = new ToolStripMenuItem("Envoyer la fiche par e-mail", null, (s, e) => { if (Id != -1) Item.SendByEmail(Id, FindForm()); });

            Menu_Edit = new ToolStripMenuItem("Modifier", null, (s, e) => Edit(Id));
            Menu_Renewal = new ToolStripMenuItem("Renouveler", null, (s, e) => Renewal());
            Menu_Delete = new ToolStripMenuItem("Supprimer", null, (s, e) => Delete());
            GridMenu.Items.AddRange(new ToolStripItem[] { Menu_Edit, Menu_Renewal, Menu_Delete });
            // The menu stays shut when disabled or when no contract is selected, so a right-click
            // on an empty grid shows nothing.
            GridMenu.Opening += (s, e) => { ControlsState(); e.Cancel = !ShowContextMenuStrip || Id == -1; };
            Grid.ContextMenuStrip = GridMenu;
        }

        /// <summary>
        /// Builds the grid columns from VisibleColumns (all columns when empty).
        /// </summary>
        public void CreateDataSet()
        {
            // Clearing first lets this method be called again without duplicating columns.
            Grid.Columns.Clear();
            for (int i = 0; i < Columns.GetLength(0); i++)
            {
                if (VisibleColumns != null && VisibleColumns.Length > 0 && Array.IndexOf(VisibleColumns, Columns[i, 0]) == -1) continue;
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn { Name = Columns[i, 0], DataPropertyName = Columns[i, 0], HeaderText = Columns[i, 1] };
                col.SortMode = EnableSortColumns ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                // Fill for the adjusted column, AllCells for all others.
                col.AutoSizeMode = col.Name == AdjustedColumnSize ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.AllCells;
                if (col.Name == "AnnualCost") col.DefaultCellStyle.Format = "N2";
                // Every name ending in Date (SignDate, StartDate, TermDate) is shown as a short
                // date.
                if (col.Name.EndsWith("Date")) col.DefaultCellStyle.Format = "d";
                Grid.Columns.Add(col);
            }
        }

        /// <summary>
        /// Reloads the contracts of the open file that pass every filter, then selects _SelectId.
        /// </summary>
        public void RefreshList(int _SelectId)
        {
            // In the designer or without an open database, the grid is left untouched.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            // Columns are built only on the first refresh; after VisibleColumns changes,
            // CreateDataSet must be called again.
            if (Grid.Columns.Count == 0) CreateDataSet();
            // Entry i is bound to @pi; the file Id is @p0, so every parameter added by Where
            // starts at @p1.
            List<object> values = new List<object>();
            values.Add(AppLib.AppData.Id_File);
            // StatusTextColor and StatusTag feed the alarm test and CellFormatting; "'' as Tag"
            // creates an empty text column that the loop below fills.
            string sql = Sql.Expression.Item.Command.Select.ToString() + ", [STATUS].[TextColor] as StatusTextColor, [STATUS].[Tag] as StatusTag, '' as Tag "
                + Sql.Expression.Item.Command.From.ToString() + " WHERE [ITEM].[Id_File]=@p0" + Where(values) + OrderBy();
            // In the loop that follows, "0" + Alarm_Month turns a null or empty month into 0 and
            // leaves others intact, e.g. "3" becomes "03", read as 3.
            DataTable table = ListForm.Table(sql, values.ToArray());
            // "Tag" tells how far the term is for the contracts in alarm (signed status, alarm on).
            foreach (DataRow row in table.Rows)
                if (row["TermDate"] != DBNull.Value && row["StatusTag"].ToString() == "2" && row["Alarm_Active"] != DBNull.Value && Convert.ToBoolean(row["Alarm_Active"])
                    && Item.Alarm.Check(Convert.ToDateTime(row["TermDate"]), Convert.ToInt32("0" + row["Alarm_Month"])))
                    row["Tag"] = Item.Alarm.Desc.Days(Convert.ToDateTime(row["TermDate"]), Convert.ToInt32("0" + row["Alarm_Month"]));
            // Binding comes first because SelectRow needs the rows, and ControlsState and the
            // event read Id from the current row.
            Grid.DataSource = table;
            SelectRow(_SelectId);
            RefreshLegend();
            ControlsState();
            if (RefreshGrid != null) RefreshGrid(this, new ListEventArgs(Id));
        }

        /// <summary>
        /// The filters after the file test: alarm, search expression, letter, keywords, saved queries.
        /// </summary>
        private string Where(List<object> _Values)
        {
            // Returns "" when no filter applies; every clause except SqlExpression starts with "
            // AND ".
            string where = "";
            // Alarm holds a single value, so at most one of these three clauses is added.
            if (Alarm == AlarmList.All) where += " AND " + Sql.Expression.Item.Alarm.Command.Where.ToString();
            if (Alarm == AlarmList.Current) where += " AND " + Sql.Expression.Item.Alarm.Command.Where.Current.ToString();
            if (Alarm == AlarmList.Term) where += " AND " + Sql.Expression.Item.Alarm.Command.Where.Term.ToString();
            if (!string.IsNullOrEmpty(SqlExpression)) where += " " + SqlExpression;
            if (!string.IsNullOrEmpty(AlphaCharFilter) && !string.IsNullOrEmpty(AlphaCharFilterField))
            {
                // The new parameter's number is Count - 1 after the add: with only @p0 present,
                // the letter "B" becomes @p1 = "B%".
                _Values.Add(AlphaCharFilter + "%");
                where += " AND [ITEM].[" + AlphaCharFilterField + "] LIKE @p" + (_Values.Count - 1);
            }
            // Each keyword must be found in one of the keyword fields: those of KeyWordFieldsList,
            // else those of the fields model marked KeywordDefault.
            string[] fields = XmlLib.DataModel.GetNameList(KeyWordFieldsList ?? "");
            // Fallback to the fields marked as keyword defaults in the fields model.
            if (fields.Length == 0) fields = XmlLib.DataBaseModel.GetAliasList(XmlDataBaseFieldsModel, "KeywordDefault", "true");
            // RemoveEmptyEntries ignores repeated spaces. With fields resolving to A and B, "x y"
            // gives " AND (A LIKE @p1 OR B LIKE @p1) AND (A LIKE @p2 OR B LIKE @p2)".
            foreach (string word in (SearchKeyWord ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                _Values.Add("%" + word + "%");
                string any = "";
                foreach (string alias in fields)
                {
                    string column = XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Sql", alias);
                    // An alias with no Sql name in the model is skipped.
                    if (column != "") any += (any == "" ? "" : " OR ") + column + " LIKE @p" + (_Values.Count - 1);
                }
                // A word for which no field resolved adds no clause, so it does not filter.
                if (any != "") where += " AND (" + any + ")";
            }
            // Saved queries: <Columns><Column name='alias'><Value>text</Value></Column>...; each one
            // keeps the contracts whose field starts with the text.
            foreach (System.Xml.XmlElement criterion in (string.IsNullOrEmpty(QueryList) ? new System.Xml.XmlDocument() : LoadXml(QueryList)).SelectNodes("Columns/Column"))
            {
                string column = XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Sql", criterion.GetAttribute("name"));
                string value = criterion["Value"] != null ? criterion["Value"].InnerText : "";
                // A criterion with an unknown alias or empty text is ignored.
                if (column == "" || value == "") continue;
                _Values.Add(value + "%");
                where += " AND " + column + " LIKE @p" + (_Values.Count - 1);
            }
            return where;
        }

        /// <summary>
        /// ORDER BY from SortFieldsList (&lt;Column name='alias'&gt;ASC|DESC&lt;/Column&gt;), aliases read in the fields model.
        /// </summary>
        private string OrderBy()
        {
            string order = "";
            // Aliases are taken in the order they appear, which sets the sort priority.
            foreach (string alias in XmlLib.DataModel.GetNameList(SortFieldsList))
            {
                string column = XmlLib.DataBaseModel.GetData(XmlDataBaseFieldsModel, "Name", "Sql", alias);
                // The direction is the trimmed element text; "desc" in any case sorts descending,
                // anything else ascending.
                string dir = XmlLib.Struc.GetNodeContent(LoadXml(SortFieldsList), "Columns/Column[@name='" + alias + "']").Trim().ToUpper() == "DESC" ? " DESC" : "";
                if (column != "") order += (order == "" ? " ORDER BY " : ", ") + column + dir;
            }
            // With no sort column resolved, the list falls back to title order.
            return order == "" ? " ORDER BY [ITEM].[Title]" : order;
        }
        private static System.Xml.XmlDocument LoadXml(string _Xml)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(_Xml);
            return doc;
        }

        /// <summary>
        /// Making the first cell current moves the current row and fires SelectionChanged; with no
        /// match, nothing changes.
        /// </summary>
        private void SelectRow(int _Id)
        {
            foreach (DataGridViewRow row in Grid.Rows)
                if (row.DataBoundItem != null && Convert.ToInt32(((DataRowView)row.DataBoundItem)["Id"]) == _Id)
                {
                    Grid.CurrentCell = row.Cells[0];
                    return;
                }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index -1 is the header row, which has no bound item.
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)Grid.Rows[e.RowIndex].DataBoundItem;
            string name = Grid.Columns[e.ColumnIndex].Name;
            if (name == "StatusTitle" || name == "Code")
            {
                // Code and Statut cells take the status colours and keep the current style where a
                // status has none.
                e.CellStyle.BackColor = Status.ToColor(row["StatusColor"], e.CellStyle.BackColor);
                e.CellStyle.ForeColor = Status.ToColor(row["StatusTextColor"], e.CellStyle.ForeColor);
            }
            // Orange while the term is ahead, red once it is past (as in EnterItemCtrl).
            if (name == "Tag" && row["Tag"].ToString() != "")
                e.CellStyle.BackColor = Convert.ToDateTime(row["TermDate"]) > DateTime.Now ? Color.Orange : Color.Red;
        }

        /// <summary>
        /// A header double-click is ignored. OnDoubleClick is raised even in select mode, so the
        /// host can read Id instead of editing.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (DoubleClickEdit && !SelectMode) Edit(Id);
            OnDoubleClick(EventArgs.Empty);
        }

        /// <summary>
        /// -1 opens the dialog for a new contract; the dialog can set _Id by ref, so the reload
        /// selects the saved contract.
        /// </summary>
        private void Edit(int _Id)
        {
            if (Dialog.EnterItem.Show(ref _Id)) RefreshList(_Id);
        }
        private void Renewal()
        {
            // The Id is taken once, before the dialog, and reused to reselect after the reload.
            int id = Id;
            if (id != -1 && Dialog.EnterItem.Renewal.Show(id)) RefreshList(id);
        }
        private void Delete()
        {
            if (Id != -1 && CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce contrat ?", "Delete_Item"))
            {
                Item.Delete(Id);
                // After a delete, no row is requested for selection.
                RefreshList(-1);
            }
        }
        /// <summary>
        /// Prints the listed contracts (their Ids, so the report shows exactly the grid).
        /// </summary>
        private void PrintList(Reports.Item.ListType _ListType)
        {
            // Ids are joined in grid order, so the report follows the current sort: rows 4 and 7
            // give "[ITEM].[Id] IN (4,7)", and an empty grid gives "IN (-1)".
            string ids = "";
            foreach (DataGridViewRow row in Grid.Rows) ids += (ids == "" ? "" : ",") + ((DataRowView)row.DataBoundItem)["Id"].ToString();
            Reports.Item.List("[ITEM].[Id] IN (" + (ids == "" ? "-1" : ids) + ")", "", _ListType);
        }

        private void ControlsState()
        {
            // Add is always enabled; edit, delete, renewal and sheet need a selection, and list
            // prints need at least one row.
            bool hasRow = Id != -1;
            ListForm.State(ControlAdd, null, ControlAddState, true);
            ListForm.State(ControlEdit, Menu_Edit, ControlEditState, hasRow);
            ListForm.State(ControlDelete, Menu_Delete, ControlDeleteState, hasRow);
            ListForm.State(ControlRenewal, Menu_Renewal, ControlRenewalState, hasRow);
            ListForm.State(ControlPrintFich, null, ControlPrintFichState, hasRow);
            ListForm.State(ControlPrintListLight, null, ControlPrintListLightState, RowCount > 0);
            ListForm.State(ControlPrintListMedium, null, ControlPrintListMediumState, RowCount > 0);
            ListForm.State(ControlPrintListFull, null, ControlPrintListFullState, RowCount > 0);
        }

        /// <summary>
        /// Legend strip: the statuses of the file in their colours, and/or the two alarm colours.
        /// </summary>
        private void RefreshLegend()
        {
            // The strip is rebuilt from scratch and hidden when both flags are off; alarm labels
            // come before status labels.
            Legend.Controls.Clear();
            Legend.Visible = LegendVisible || LegendAlarmVisible;
            if (LegendAlarmVisible)
            {
                Legend.Controls.Add(new Label { Text = "Alerte en cours", BackColor = Color.Orange, AutoSize = true, Padding = new Padding(3) });
                Legend.Controls.Add(new Label { Text = "Terme dépassé", BackColor = Color.Red, AutoSize = true, Padding = new Padding(3) });
            }
            // Status labels need an open database outside the designer; missing colours default to
            // white and black.
            if (LegendVisible && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                foreach (DataRow row in ListForm.Table("SELECT [Title],[BackGroundColor],[TextColor] FROM [STATUS] WHERE [Id_File]=@p0 ORDER BY [Id]", AppLib.AppData.Id_File).Rows)
                    Legend.Controls.Add(new Label { Text = row["Title"].ToString(), BackColor = Status.ToColor(row["BackGroundColor"], Color.White), ForeColor = Status.ToColor(row["TextColor"], Color.Black), AutoSize = true, Padding = new Padding(3) });
        }
    }
}
