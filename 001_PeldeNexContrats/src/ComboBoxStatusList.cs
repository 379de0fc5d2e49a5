/*
 * Shows the statuses of the open file as a borderless owner-drawn list and returns the chosen one
 * through Id. OnLoad fills the Statuses table and the list in the same order, so a list index is
 * also a row index for Close and List_DrawItem. A click, Enter, Escape or a loss of focus each end
 * the form by setting DialogResult. Id, ShowNone and VisibleItem must be set before the form is
 * shown, because OnLoad reads them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// Drop-down list of the statuses of the open file, drawn in their colours. It always closes
    /// with OK: Id is the status clicked (-1 for "Aucun statut"), or the Id it was opened with.
    /// </summary>
    public class ComboBoxStatusList : Form
    {
        /// <summary>
        /// Used both ways: the row whose Id matches is preselected, and the value is kept when the
        /// form closes without a pick.
        /// </summary>
        public int Id = -1;
        public bool ShowNone = true;
        /// <summary>
        /// Number of rows the form height is sized for; values below 1 count as 1.
        /// </summary>
        public int VisibleItem = 5;

        private ListBox List = new ListBox();
        private DataTable Statuses;

        public ComboBoxStatusList()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            // KeyPreview lets OnKeyDown see Escape and Enter while the list has focus.
            KeyPreview = true;
            List.Dock = DockStyle.Fill;
            List.DrawMode = DrawMode.OwnerDrawFixed;
            List.ItemHeight = 20;
            List.DrawItem += List_DrawItem;
            List.Click += (s, e) => Close(List.SelectedIndex);
            Controls.Add(List);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Statuses = ListForm.Table("SELECT [Id],[Title],[BackGroundColor],[TextColor] FROM [STATUS] WHERE [Id_File]=@p0 ORDER BY [Id]", AppLib.AppData.Id_File);
            // The blank row has DBNull Id and Title, so it shows as "Aucun statut" and maps to -1;
            // as row 0 it stays aligned with list index 0.
            if (ShowNone) Statuses.Rows.InsertAt(Statuses.NewRow(), 0);
            foreach (DataRow row in Statuses.Rows)
            {
                int i = List.Items.Add(row["Title"] == DBNull.Value ? "Aucun statut" : row["Title"].ToString());
                if ((row["Id"] == DBNull.Value ? -1 : Convert.ToInt32(row["Id"])) == Id) List.SelectedIndex = i;
            }
            // For example, VisibleItem 5 gives 5 × 20 + 4 = 104 pixels.
            Height = Math.Max(VisibleItem, 1) * List.ItemHeight + 4;
        }

        private void Close(int _Index)
        {
            // An index of -1 (nothing selected) leaves Id unchanged.
            if (_Index >= 0) Id = Statuses.Rows[_Index]["Id"] == DBNull.Value ? -1 : Convert.ToInt32(Statuses.Rows[_Index]["Id"]);
            DialogResult = DialogResult.OK;
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Closes the form as soon as focus leaves it, for instance when the user clicks
            // elsewhere.
            if (Visible) DialogResult = DialogResult.OK;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.OK;
            if (e.KeyCode == Keys.Enter) Close(List.SelectedIndex);
        }

        private void List_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The index is -1 when the list draws with no item.
            if (e.Index < 0) return;
            DataRow row = Statuses.Rows[e.Index];
            Color back = Status.ToColor(row["BackGroundColor"], SystemColors.Window);
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            // The selected item is drawn in bold; a status without colours falls back to the
            // window colour and black.
            TextRenderer.DrawText(e.Graphics, List.Items[e.Index].ToString(), (e.State & DrawItemState.Selected) != 0 ? new Font(Font, FontStyle.Bold) : Font,
                e.Bounds, Status.ToColor(row["TextColor"], Color.Black), TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }
}
