/*
 * Holds the chosen person's Id in _Id and shows that person on one line. Setting Id reloads the
 * PEOPLE row, writes Describe's text into Lab_Data and then passes the row to OnRefresh;
 * subclasses override both of these hooks. The buttons go through Change, which raises
 * SelectionChanged only when the Id really changes. Setting Id from code reloads the row but
 * raises no event.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Contrats.Components
{
    /// <summary>
    /// Shows a person of the open file on one line; its buttons pick one through
    /// Dialog.EnterPeopleList, add or edit one through Dialog.EnterPeople, or clear the choice.
    /// </summary>
    public class PeopleSelectSingleLineCtrl : UserControl
    {
        /// <summary>
        /// -1 means no person: RefreshCtrl skips the query and shows an empty label.
        /// </summary>
        private int _Id = -1;
        /// <summary>
        /// Only _BorderVisible starts true, matching the 1-pixel padding of Pan_Border; _ReadOnly
        /// starts false.
        /// </summary>
        private bool _ReadOnly, _BorderVisible = true;
        private Label Lab_Title = new Label { Dock = DockStyle.Top, Height = 15 };
        /// <summary>
        /// The gray back colour shows through the 1-pixel padding as a border; BorderVisible sets
        /// the padding to 0 to hide it.
        /// </summary>
        private Panel Pan_Border = new Panel { Dock = DockStyle.Fill, Padding = new Padding(1), BackColor = Color.Gray };
        protected Label Lab_Data = new Label { Dock = DockStyle.Fill, BackColor = Color.White, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        /// <summary>
        /// AutoSize with WrapContents off keeps the buttons on one line at the right, as wide as
        /// the visible buttons.
        /// </summary>
        private FlowLayoutPanel Pan_Btn = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, BackColor = Color.White };
        private Button Btn_Select, Btn_Add, Btn_Edit, Btn_Delete;
        private ToolTip ToolTip_Std = new ToolTip();

        public event EventHandler SelectionChanged;

        public PeopleSelectSingleLineCtrl()
        {
            // The list opens on the current Id, and its result goes to Change, so getting the same
            // Id back changes nothing.
            Btn_Select = Btn("...", "Choisir une personne", (s, e) => Change(Dialog.EnterPeopleList.Show(Id)));
            // A new person starts at -1; Change runs only when the dialog returns true, with the
            // Id it wrote back through ref.
            Btn_Add = Btn("+", "Ajouter une personne", (s, e) => { int id = -1; if (Dialog.EnterPeople.Show(ref id)) Change(id); });
            // Editing keeps the same Id, so Change would do nothing; RefreshCtrl reloads the
            // edited text without raising SelectionChanged.
            Btn_Edit = Btn("M", "Modifier la personne", (s, e) => { if (Id != -1 && Dialog.EnterPeople.Show(Id)) RefreshCtrl(); });
            Btn_Delete = Btn("X", "Retirer la personne", (s, e) => Change(-1));
            // The Fill control is added before the control docked to an edge, so the edge control
            // takes its side and the Fill control gets what remains.
            Pan_Border.Controls.Add(Lab_Data);
            Pan_Border.Controls.Add(Pan_Btn);
            Controls.Add(Pan_Border);
            Controls.Add(Lab_Title);
        }
        private Button Btn(string _Text, string _Tip, EventHandler _Click)
        {
            Button b = new Button { Text = _Text, Size = new Size(24, 22), Margin = new Padding(1) };
            b.Click += _Click;
            ToolTip_Std.SetToolTip(b, _Tip);
            Pan_Btn.Controls.Add(b);
            return b;
        }

        public int Id
        {
            get { return _Id; }
            // Every assignment reloads, even with the same value, and never raises
            // SelectionChanged.
            set { _Id = value; RefreshCtrl(); }
        }
        public string Title { get { return Lab_Title.Text; } set { Lab_Title.Text = value; } }
        public bool TitleVisible { get { return Lab_Title.Visible; } set { Lab_Title.Visible = value; } }
        public bool BorderVisible { get { return _BorderVisible; } set { _BorderVisible = value; Pan_Border.Padding = new Padding(value ? 1 : 0); } }
        public Color BorderColor { get { return Pan_Border.BackColor; } set { Pan_Border.BackColor = value; } }
        public Color DataColor { get { return Lab_Data.ForeColor; } set { Lab_Data.ForeColor = value; } }
        public Font DataFont { get { return Lab_Data.Font; } set { Lab_Data.Font = value; } }
        public bool SelectBtnVisible { get { return Btn_Select.Visible; } set { Btn_Select.Visible = value; } }
        public bool AddBtnVisible { get { return Btn_Add.Visible; } set { Btn_Add.Visible = value; } }
        public bool EditBtnVisible { get { return Btn_Edit.Visible; } set { Btn_Edit.Visible = value; } }
        public bool DeleteBtnVisible { get { return Btn_Delete.Visible; } set { Btn_Delete.Visible = value; } }
        /// <summary>
        /// Disabling Pan_Btn greys out all four buttons while they stay visible.
        /// </summary>
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; Pan_Btn.Enabled = !value; } }

        private void Change(int _NewId)
        {
            // Choosing the current person again, or clearing an empty control, neither reloads nor
            // raises the event.
            if (_NewId == _Id) return;
            // Id is set before the event, so handlers read the new value.
            Id = _NewId;
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the person's description ("" for none).
        /// </summary>
        protected void RefreshCtrl()
        {
            DataRow row = null;
            // With no Id, at design time or with the database closed, row stays null: the label is
            // empty and OnRefresh gets null.
            if (_Id != -1 && !DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // A deleted person returns no row and is shown as no person.
                DataTable t = ListForm.Table(Sql.Expression.People.Command.Select.ToString() + " " + Sql.Expression.People.Command.From.ToString() + " WHERE [PEOPLE].[Id]=@p0", _Id);
                if (t.Rows.Count > 0) row = t.Rows[0];
            }
            Lab_Data.Text = row == null ? "" : Describe(row);
            // Runs on every refresh, even with a null row, so subclasses can reset what they
            // changed.
            OnRefresh(row);
        }
        protected virtual string Describe(DataRow _Row)
        {
            return _Row["PeopleDesc"].ToString();
        }
        protected virtual void OnRefresh(DataRow _Row) { }
    }
}
