/*
 * Shows the parties linked to the contract ItemId and edits that link list. RefreshList loads the
 * link rows in Pos order, builds each row's display text, applies the letter filter through a
 * DataView, binds it and reselects a link. Add, Edit and Delete open the dialog or delete, reload,
 * then raise their After event. MoveRow rewrites Pos for the displayed rows. ControlsState enables
 * each action from ItemId, the selection and its position, and ItemId must be set before
 * RefreshList.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ctrls.Properties;

namespace PeldeNex.Contrats.Components
{
    /// <summary>
    /// The parties of a contract (ITEMPEOPLELIST rows of ItemId, in Pos order) with the person or
    /// company icon; add, edit, delete and move up/down through the linked controls.
    /// </summary>
    public class ItemPeopleListCtrl : UserControl
    {
        /// <summary>
        /// The After events are raised only after the list has been reloaded; AfterEdit is also
        /// raised after a move.
        /// </summary>
        public delegate void AfterAddHandler(object sender, EventArgs e);
        public delegate void AfterEditHandler(object sender, EventArgs e);
        public delegate void AfterDeleteHandler(object sender, EventArgs e);
        public event AfterAddHandler AfterAdd;
        public event AfterEditHandler AfterEdit;
        public event AfterDeleteHandler AfterDelete;

        private DataGridView Grid = ListForm.Grid();
        private Label Lab_Title = new Label { Dock = DockStyle.Top, Height = 16 };
        private ContextMenuStrip GridMenu = new ContextMenuStrip();
        private ToolStripMenuItem Menu_Add, Menu_Edit, Menu_Delete, Menu_MoveUp, Menu_MoveDown;
        private Control _ControlAdd, _ControlDelete, _ControlEdit, _ControlMoveUp, _ControlMoveDown;
        private ToolStripItem _ControlMenuPrintFich, _ControlMenuPrintList;

        /// <summary>
        /// -1 means no contract: Add is disabled and does nothing.
        /// </summary>
        public int ItemId { get; set; } = -1;
        /// <summary>
        /// None lists every party type; any other value adds a PeopleType filter.
        /// </summary>
        public Item.Peoples.Type.Item PeopleType { get; set; } = Item.Peoples.Type.Item.None;
        public string AdjustedColumnSize { get; set; } = "Data";
        /// <summary>
        /// Prefix matched against PeopleDesc in the DataView, not in SQL.
        /// </summary>
        public string AlphaCharFilter { get; set; } = "";
        public bool ButtonBarVisible { get; set; }
        public bool DoubleClickEdit { get; set; } = true;
        public bool ShowContextMenuStrip { get; set; } = true;
        /// <summary>
        /// The company image is used for a row whose CompanyNameDesc is not blank, the
        /// physical-person image otherwise.
        /// </summary>
        public Image CorporationImg { get; set; }
        public Image PhysicalImg { get; set; }
        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
        public bool TitleVisible { get { return Lab_Title.Visible; } set { Lab_Title.Visible = value; } }
        public Color TitleBackColor { get { return Lab_Title.BackColor; } set { Lab_Title.BackColor = value; } }
        public Color TitleColor { get { return Lab_Title.ForeColor; } set { Lab_Title.ForeColor = value; } }
        public Font TitleFont { get { return Lab_Title.Font; } set { Lab_Title.Font = value; } }
        public Color GridBackColor { get { return Grid.BackgroundColor; } set { Grid.BackgroundColor = value; } }
        public Color GridRowsColor { get { return Grid.DefaultCellStyle.BackColor; } set { Grid.DefaultCellStyle.BackColor = value; } }
        public Color GridOddRowsColor { get { return Grid.AlternatingRowsDefaultCellStyle.BackColor; } set { Grid.AlternatingRowsDefaultCellStyle.BackColor = value; } }
        public Color GridSelectedRowColor { get { return Grid.DefaultCellStyle.SelectionBackColor; } set { Grid.DefaultCellStyle.SelectionBackColor = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlAddState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlDeleteState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlEditState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlMoveUpState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlMoveDownState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlReportFichState { get; set; } = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)] public ControlState ControlReportListState { get; set; } = new ControlState();

        public Control ControlAdd { get { return _ControlAdd; } set { _ControlAdd = value; if (value != null) value.Click += (s, e) => Add(); } }
        public Control ControlEdit { get { return _ControlEdit; } set { _ControlEdit = value; if (value != null) value.Click += (s, e) => Edit(); } }
        public Control ControlDelete { get { return _ControlDelete; } set { _ControlDelete = value; if (value != null) value.Click += (s, e) => Delete(); } }
        public Control ControlMoveUp { get { return _ControlMoveUp; } set { _ControlMoveUp = value; if (value != null) value.Click += (s, e) => MoveRow(-1); } }
        public Control ControlMoveDown { get { return _ControlMoveDown; } set { _ControlMoveDown = value; if (value != null) value.Click += (s, e) => MoveRow(1); } }
        public ToolStripItem ControlMenuPrintFich { get { return _ControlMenuPrintFich; } set { _ControlMenuPrintFich = value; if (value != null) value.Click += (s, e) => { if (PeopleId != -1) Reports.People.Fich(PeopleId); }; } }
        /// <summary>
        /// Lists everyone linked to the contract, whatever PeopleType and AlphaCharFilter are set
        /// to.
        /// </summary>
        public ToolStripItem ControlMenuPrintList { get { return _ControlMenuPrintList; } set { _ControlMenuPrintList = value; if (value != null) value.Click += (s, e) => Reports.People.List("[PEOPLE].[Id] IN (SELECT [Id_People] FROM [ITEMPEOPLELIST] WHERE [Id_Item]=" + ItemId + ")", ""); } }

        public ItemPeopleListCtrl()
        {
            Grid.AllowUserToResizeRows = Grid.ColumnHeadersVisible = false;
            Grid.BorderStyle = BorderStyle.None;
            Grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            // The image column has no DataPropertyName; CellFormatting supplies its value, and
            // NullValue null leaves a missing image blank.
            Grid.Columns.Add(new DataGridViewImageColumn { Name = "Img", Width = 24, DefaultCellStyle = { NullValue = null } });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Data", DataPropertyName = "Data", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // Column 0 is the image column.
            Grid.CellFormatting += (s, e) => { if (e.ColumnIndex == 0 && e.RowIndex >= 0) e.Value = Row(e.RowIndex)["CompanyNameDesc"].ToString().Trim() != "" ? CorporationImg : PhysicalImg; };
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && DoubleClickEdit) Edit(); };
            Grid.SelectionChanged += (s, e) => ControlsState();
            Menu_Add = new ToolStripMenuItem("Ajouter", null, (s, e) => Add());
            Menu_Edit = new ToolStripMenuItem("Modifier", null, (s, e) => Edit());
            Menu_Delete = new ToolStripMenuItem("Supprimer", null, (s, e) => Delete());
            Menu_MoveUp = new ToolStripMenuItem("Monter", null, (s, e) => MoveRow(-1));
            Menu_MoveDown = new ToolStripMenuItem("Descendre", null, (s, e) => MoveRow(1));
            GridMenu.Items.AddRange(new ToolStripItem[] { Menu_Add, Menu_Edit, Menu_Delete, new ToolStripSeparator(), Menu_MoveUp, Menu_MoveDown });
            // Unlike the contract grid, this menu opens with no selection, so Add stays reachable.
            GridMenu.Opening += (s, e) => { ControlsState(); e.Cancel = !ShowContextMenuStrip; };
            Grid.ContextMenuStrip = GridMenu;
            Controls.Add(Grid);
            Controls.Add(Lab_Title);
        }

        private DataRowView Row(int _Index) { return (DataRowView)Grid.Rows[_Index].DataBoundItem; }
        /// <summary>
        /// Id of the selected link row (ITEMPEOPLELIST.Id), -1 when none.
        /// </summary>
        public int Id { get { return Grid.CurrentRow != null ? Convert.ToInt32(Row(Grid.CurrentRow.Index)["Id"]) : -1; } }
        private int PeopleId { get { return Grid.CurrentRow != null ? Convert.ToInt32(Row(Grid.CurrentRow.Index)["Id_People"]) : -1; } }

        /// <summary>
        /// Reloads the parties of ItemId (of PeopleType unless None), then selects the link _SelectId.
        /// </summary>
        public void RefreshList(int _SelectId)
        {
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            // ItemId is @p0; @p1 is always passed but used only when PeopleType is not None. Id
            // after Pos keeps the order stable when rows share a Pos.
            DataTable t = ListForm.Table(Sql.Expression.Item.People.Command.Select.ToString() + ", [ITEMPEOPLELIST].[PeopleType], '' as Data "
                + Sql.Expression.Item.People.Command.From.ToString() + " WHERE [ITEMPEOPLELIST].[Id_Item]=@p0" + (PeopleType != Item.Peoples.Type.Item.None ? " AND [ITEMPEOPLELIST].[PeopleType]=@p1" : "")
                + " ORDER BY [ITEMPEOPLELIST].[Pos], [ITEMPEOPLELIST].[Id]", ItemId, (int)PeopleType);
            // Data is PeopleDesc plus the description in brackets when there is one: "X" with "Y"
            // shows "X (Y)".
            foreach (DataRow r in t.Rows) r["Data"] = r["PeopleDesc"] + (r["Description"].ToString() != "" ? " (" + r["Description"] + ")" : "");
            DataView view = new DataView(t);
            // DataView filter syntax: quotes are doubled and * is the wildcard, so "D'" becomes
            // "PeopleDesc LIKE 'D''*'".
            if (!string.IsNullOrEmpty(AlphaCharFilter)) view.RowFilter = "PeopleDesc LIKE '" + AlphaCharFilter.Replace("'", "''") + "*'";
            Grid.DataSource = view;
            // Every match sets the current cell, so the last matching row wins; with no match, the
            // grid keeps its default selection.
            foreach (DataGridViewRow r in Grid.Rows)
                if (Convert.ToInt32(Row(r.Index)["Id"]) == _SelectId) Grid.CurrentCell = r.Cells[1];
            ControlsState();
        }

        private void Add()
        {
            if (ItemId == -1 || !Dialog.EnterItemPeople.Show(-1, ItemId)) return;
            // The new link is taken to be the largest Id for this contract, and that row is
            // selected.
            RefreshList(Convert.ToInt32(ListForm.Scalar("SELECT MAX([Id]) FROM [ITEMPEOPLELIST] WHERE [Id_Item]=@p0", ItemId)));
            if (AfterAdd != null) AfterAdd(this, EventArgs.Empty);
        }
        private void Edit()
        {
            // The Id is taken once, before the dialog, and reused to reselect after the reload.
            int id = Id;
            if (id == -1 || !Dialog.EnterItemPeople.Show(id, ItemId)) return;
            RefreshList(id);
            if (AfterEdit != null) AfterEdit(this, EventArgs.Empty);
        }
        private void Delete()
        {
            if (Id == -1 || MessageBox.Show("Confirmez-vous le retrait de cette personne du contrat ?", "Avertissement !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // Receives the link row Id, not the person Id.
            Item.Peoples.Delete(Id);
            RefreshList(-1);
            if (AfterDelete != null) AfterDelete(this, EventArgs.Empty);
        }
        /// <summary>
        /// Swaps the selected party with its neighbour (-1 up, 1 down) and renumbers Pos from 1.
        /// </summary>
        private void MoveRow(int _Step)
        {
            int index = Grid.CurrentRow != null ? Grid.CurrentRow.Index : -1;
            // Nothing happens without a selection, when moving the first row up or when moving the
            // last row down.
            if (index < 0 || index + _Step < 0 || index + _Step >= Grid.Rows.Count) return;
            int id = Id;
            // All displayed row Ids are collected in order, the two neighbours are swapped, and
            // Pos is rewritten 1..n: rows [10,11,12] with index 1 and step -1 become [11,10,12]
            // with Pos 1, 2, 3.
            int[] ids = new int[Grid.Rows.Count];
            for (int i = 0; i < ids.Length; i++) ids[i] = Convert.ToInt32(Row(i)["Id"]);
            ids[index] = ids[index + _Step];
            ids[index + _Step] = id;
            for (int i = 0; i < ids.Length; i++) ListForm.Execute("UPDATE [ITEMPEOPLELIST] SET [Pos]=@p0 WHERE [Id]=@p1", i + 1, ids[i]);
            // Reloading with the moved Id keeps that party selected at its new place.
            RefreshList(id);
            if (AfterEdit != null) AfterEdit(this, EventArgs.Empty);
        }

        private void ControlsState()
        {
            bool hasRow = Id != -1;
            int index = Grid.CurrentRow != null ? Grid.CurrentRow.Index : -1;
            // Add only needs a contract, while edit, delete and sheet need a selected row.
            ListForm.State(ControlAdd, Menu_Add, ControlAddState, ItemId != -1);
            ListForm.State(ControlEdit, Menu_Edit, ControlEditState, hasRow);
            ListForm.State(ControlDelete, Menu_Delete, ControlDeleteState, hasRow);
            // Up needs a row above the current one, and index -1 fails this test.
            ListForm.State(ControlMoveUp, Menu_MoveUp, ControlMoveUpState, index > 0);
            // hasRow is needed because index -1 with no selection would pass the bound test.
            ListForm.State(ControlMoveDown, Menu_MoveDown, ControlMoveDownState, hasRow && index < Grid.Rows.Count - 1);
            ListForm.State(ControlMenuPrintFich, null, ControlReportFichState, hasRow);
            ListForm.State(ControlMenuPrintList, null, ControlReportListState, Grid.Rows.Count > 0);
        }
    }
}
