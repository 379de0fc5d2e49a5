using System.Data;
using System.Data.SQLite;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// Mode of the list forms, and the parameterised SQL helpers that the list forms and controls share.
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
    }
}
