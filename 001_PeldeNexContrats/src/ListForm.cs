using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// Mode of the list forms, and the helpers that the list forms and controls share: parameterised
    /// SQL, grids, buttons, and the state of the linked controls.
    /// </summary>
    public class ListForm
    {
        public enum Type { List, Selection }

        /// <summary>
        /// Command on the open database; values are bound in order to @p0, @p1, ...
        /// </summary>
        public static SQLiteCommand Command(string _Sql, params object[] _Values)
        {
            SQLiteCommand cmd = new SQLiteCommand(_Sql, DataBaseLib.DB.Connection.DBConnection);
            for (int i = 0; i < _Values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, _Values[i]);
            return cmd;
        }
        public static DataTable Table(string _Sql, params object[] _Values)
        {
            DataTable table = new DataTable();
            using (SQLiteCommand cmd = Command(_Sql, _Values))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd)) da.Fill(table);
            return table;
        }
        public static int Execute(string _Sql, params object[] _Values)
        {
            using (SQLiteCommand cmd = Command(_Sql, _Values)) return cmd.ExecuteNonQuery();
        }
        public static object Scalar(string _Sql, params object[] _Values)
        {
            using (SQLiteCommand cmd = Command(_Sql, _Values)) return cmd.ExecuteScalar();
        }

        /// <summary>
        /// A read-only grid filling its parent, of the given columns only, one whole row selected at a time.
        /// </summary>
        public static DataGridView Grid()
        {
            return new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, RowHeadersVisible = false, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        }
        public static Button Button(string _Text, EventHandler _Click)
        {
            Button b = new Button { Text = _Text, AutoSize = true };
            b.Click += _Click;
            return b;
        }
        /// <summary>
        /// A linked control and its menu entry follow the designer's ControlState, and are enabled only when possible.
        /// </summary>
        public static void State(Component _Linked, ToolStripItem _Menu, Ctrls.Properties.ControlState _State, bool _Possible)
        {
            foreach (Component c in new Component[] { _Linked, _Menu })
            {
                if (c is Control) { ((Control)c).Enabled = _State.Enabled && _Possible; ((Control)c).Visible = _State.Visible; }
                if (c is ToolStripItem) { ((ToolStripItem)c).Enabled = _State.Enabled && _Possible; ((ToolStripItem)c).Visible = _State.Visible; }
            }
        }
    }
}
