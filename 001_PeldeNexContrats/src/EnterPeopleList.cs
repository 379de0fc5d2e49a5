/*
 * The caller may set Id, to preselect a person, and ListType before showing the form. RefreshList
 * reloads the people of the open file and makes the row with a given Id current; it runs after
 * each add, edit or delete. SelectedId reads the Id of the current row, and OK copies it into Id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// The people of the open file. In Selection mode OK (or a double-click) returns the chosen
    /// person in Id; in List mode a double-click edits it.
    /// </summary>
    public class EnterPeopleList : Form
    {
        public int Id = -1;
        public ListForm.Type ListType = ListForm.Type.List;

        private DataGridView Grid = ListForm.Grid();
        private Button Btn_Ok = new Button { Text = "Ok" };

        public EnterPeopleList()
        {
            Text = "Personnes";
            ClientSize = new Size(760, 460);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Code", HeaderText = "Code", Width = 80 });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PeopleDesc", HeaderText = "Nom", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PeopleCityDesc", HeaderText = "Ville", Width = 160 });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PeoplePhoneDesc", HeaderText = "Téléphone", Width = 160 });
            // Header double-clicks come with RowIndex -1 and are ignored.
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex < 0) return; if (ListType == ListForm.Type.Selection) Btn_Ok_Click(s, e); else Edit(SelectedId); };

            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel };
            Btn_Ok.Click += Btn_Ok_Click;
            // Right-to-left flow puts Annuler at the far right, then Ok, Supprimer, Modifier and
            // Ajouter.
            bar.Controls.AddRange(new Control[] { cancel, Btn_Ok, ListForm.Button("Supprimer", (s, e) => Delete()), ListForm.Button("Modifier", (s, e) => Edit(SelectedId)), ListForm.Button("Ajouter", (s, e) => Edit(-1)) });
            Controls.Add(Grid);
            Controls.Add(bar);
            CancelButton = cancel;
        }

        private int SelectedId
        {
            // -1 when there is no current row, for example in an empty list.
            get { return Grid.CurrentRow != null ? Convert.ToInt32(((DataRowView)Grid.CurrentRow.DataBoundItem)["Id"]) : -1; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In List mode Ok reads "Fermer" and also answers Escape; it still closes with OK and
            // sets Id.
            if (ListType == ListForm.Type.List) { Btn_Ok.Text = "Fermer"; CancelButton = Btn_Ok; }
            RefreshList(Id);
        }

        private void RefreshList(int _SelectId)
        {
            Grid.DataSource = ListForm.Table(Sql.Expression.People.Command.Select.ToString() + " " + Sql.Expression.People.Command.From.ToString()
                + " WHERE [PEOPLE].[Id_File]=@p0 " + Sql.Expression.People.Command.OrderBy, AppLib.AppData.Id_File);
            // If no row matches, the current cell stays where the grid put it on binding; in every
            // case Ok is updated after the loop.
            foreach (DataGridViewRow row in Grid.Rows)
                if (Convert.ToInt32(((DataRowView)row.DataBoundItem)["Id"]) == _SelectId) Grid.CurrentCell = row.Cells[0];
            // In Selection mode Ok is enabled only if a row was current after this reload.
            Btn_Ok.Enabled = ListType == ListForm.Type.List || SelectedId != -1;
        }

        private void Edit(int _Id)
        {
            // _Id goes by ref, so a new person's Id comes back and gets selected; when the dialog
            // returns false the list is not reloaded.
            if (Dialog.EnterPeople.Show(ref _Id)) RefreshList(_Id);
        }

        /// <summary>
        /// Deletes the person with its documents and its links to contracts (DataTags.People.Delete).
        /// </summary>
        private void Delete()
        {
            int id = SelectedId;
            if (id == -1 || MessageBox.Show("Confirmez-vous la suppression de cette personne ?", "Avertissement !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            DataBaseLib.DataTags.People.Delete(id);
            // -1 matches no row, so no particular row is selected after the deletion.
            RefreshList(-1);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // In List mode with no current row this sets Id to -1.
            Id = SelectedId;
            DialogResult = DialogResult.OK;
        }
    }
}
