/*
 * Loads the STATUS rows of the open file into Statuses through a SQLiteDataAdapter whose write
 * commands come from a SQLiteCommandBuilder. Grid edits, Add, Supprimer and colour picks change
 * only the DataTable. Btn_Ok_Click writes them all with one Adapter.Update. Colours are stored as
 * ARGB strings and read back through Status.ToColor with a fallback colour. The first column is
 * painted in each row's own colours.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// Edits the statuses of the open file: title, tag (2 = the contracts that raise alarms),
    /// comment, background and text colours. Nothing is written before OK.
    /// </summary>
    public class EnterStatus : Form
    {
        private DataGridView Grid = ListForm.Grid();
        private SQLiteDataAdapter Adapter;
        private DataTable Statuses = new DataTable();

        public EnterStatus()
        {
            Text = "Statuts des contrats";
            ClientSize = new Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            // ListForm.Grid gives a read-only grid; this one is made editable.
            Grid.ReadOnly = false;
            Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Title", HeaderText = "Statut", Width = 150 });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Tag", HeaderText = "Type (2 = alertes)", Width = 110 });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Comment", HeaderText = "Commentaire", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Grid.CellFormatting += Grid_CellFormatting;
            // An entry the column cannot take, such as text in Tag, raises DataError; it is kept
            // from being thrown as an exception.
            Grid.DataError += (s, e) => e.ThrowException = false;

            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button ok = new Button { Text = "Ok" }, cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel };
            ok.Click += Btn_Ok_Click;
            bar.Controls.AddRange(new Control[] { cancel, ok,
                ListForm.Button("Supprimer", (s, e) => { if (Grid.CurrentRow != null) ((DataRowView)Grid.CurrentRow.DataBoundItem).Row.Delete(); }),
                ListForm.Button("Couleur du texte", (s, e) => PickColor("TextColor")),
                ListForm.Button("Couleur du fond", (s, e) => PickColor("BackGroundColor")),
                ListForm.Button("Ajouter", (s, e) => Add()) });
            Controls.Add(Grid);
            Controls.Add(bar);
            CancelButton = cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The adapter is created only on load, so it is null for a form that was never shown;
            // Dispose checks for this.
            Adapter = new SQLiteDataAdapter(ListForm.Command("SELECT * FROM [STATUS] WHERE [Id_File]=@p0 ORDER BY [Id]", AppLib.AppData.Id_File));
            // The builder attaches itself to Adapter and derives its insert, update and delete
            // commands from this SELECT, so it need not be stored.
            new SQLiteCommandBuilder(Adapter);
            Adapter.Fill(Statuses);
            Grid.DataSource = Statuses;
        }

        private void Add()
        {
            DataRow row = Statuses.NewRow();
            row["Id_File"] = AppLib.AppData.Id_File;
            row["Add_Date"] = DateTime.Now;
            // Tag 1 is not the alarm value 2, so a new status raises no alarms until it is
            // changed.
            row["Tag"] = 1;
            row["Title"] = "NOUVEAU";
            row["Comment"] = "";
            row["BackGroundColor"] = GfxLib.Colors.ColorToARGBString(Color.White);
            row["TextColor"] = GfxLib.Colors.ColorToARGBString(Color.Black);
            Statuses.Rows.Add(row);
        }

        private void PickColor(string _Column)
        {
            if (Grid.CurrentRow == null) return;
            DataRowView row = (DataRowView)Grid.CurrentRow.DataBoundItem;
            // The dialog opens on the current colour, or on white if the stored value cannot be
            // read.
            using (ColorDialog dlg = new ColorDialog { Color = Status.ToColor(row[_Column], Color.White) })
                if (dlg.ShowDialog(this) == DialogResult.OK) row[_Column] = GfxLib.Colors.ColorToARGBString(dlg.Color);
            // Repainting makes CellFormatting show the new colour at once.
            Grid.Invalidate();
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the title cells of data rows get the status colours.
            if (e.ColumnIndex != 0 || e.RowIndex < 0) return;
            DataRowView row = (DataRowView)Grid.Rows[e.RowIndex].DataBoundItem;
            // The selection colours are set too, so the current row still shows its status
            // colours.
            e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = Status.ToColor(row["BackGroundColor"], Color.White);
            e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = Status.ToColor(row["TextColor"], Color.Black);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited before the rows are saved.
            Grid.EndEdit();
            // Only added and modified rows get Mod_Date; deleted and unchanged rows are left
            // alone.
            foreach (DataRow row in Statuses.Rows)
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) row["Mod_Date"] = DateTime.Now;
            Adapter.Update(Statuses);
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Adapter != null) Adapter.Dispose();
            base.Dispose(disposing);
        }
    }
}
