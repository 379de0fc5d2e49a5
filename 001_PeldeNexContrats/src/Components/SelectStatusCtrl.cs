using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Contrats.Components
{
    /// <summary>
    /// Shows a status of the open file in its colours; a click opens the status drop-down list.
    /// </summary>
    public class SelectStatusCtrl : UserControl
    {
        private int _Id = -1;
        private Label Lab = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };

        public bool ShowNone { get; set; } = true;
        /// <summary>
        /// ValueChanged is raised (for a choice of the user) only when this is set.
        /// </summary>
        public bool EnabledChangeEvent { get; set; } = true;
        public bool ReadOnly { get; set; }
        public event EventHandler ValueChanged;

        public SelectStatusCtrl()
        {
            Lab.Click += (s, e) => Choose();
            Controls.Add(Lab);
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; RefreshCtrl(); }
        }

        private void RefreshCtrl()
        {
            Lab.Text = "Aucun statut";
            Lab.BackColor = SystemColors.Window;
            Lab.ForeColor = Color.Gray;
            if (_Id == -1 || DesignMode || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            System.Data.DataTable t = ListForm.Table("SELECT [Title],[BackGroundColor],[TextColor] FROM [STATUS] WHERE [Id]=@p0", _Id);
            if (t.Rows.Count == 0) return;
            Lab.Text = t.Rows[0]["Title"].ToString();
            Lab.BackColor = Status.ToColor(t.Rows[0]["BackGroundColor"], SystemColors.Window);
            Lab.ForeColor = Status.ToColor(t.Rows[0]["TextColor"], Color.Black);
        }

        private void Choose()
        {
            if (ReadOnly || !Enabled || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            int count = Convert.ToInt32(ListForm.Scalar("SELECT COUNT(*) FROM [STATUS] WHERE [Id_File]=@p0", AppLib.AppData.Id_File));
            Point p = PointToScreen(new Point(0, Height));
            // The list returns the Id it was opened with when it is closed without a choice.
            int id = Dialog.ComboBoxStatusList.Show(this, p.X, p.Y, Width, Math.Min(Math.Max(count, 1), 10), _Id, ShowNone);
            if (id == _Id) return;
            Id = id;
            if (EnabledChangeEvent && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }
}
