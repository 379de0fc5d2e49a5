// Replacement for the maker's absent DataBaseLib.OLEDB library (its Access/Jet access through OleDb, which
// Mono does not implement). DBOpen reads the .mdb with Debian's mdbtools (mdb-schema, mdb-tables,
// mdb-export) into an in-memory SQLite database, once per file version, and the program's own SQL runs
// on it unchanged. Jet Boolean and Currency columns are declared BOOLEAN and CURRENCY there, so values
// come back as bool and decimal, as OleDb gave them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DataBaseLib.OLEDB
{
    public static class Connection
    {
        private static string DBString = "";
        private static string CachedKey;
        private static SQLiteConnection Cached;   // in-memory copy of the last .mdb read, kept while the file is unchanged
        internal static SQLiteConnection DBConnection;

        /// <summary>"Provider=...;Data Source=path": only Data Source is used; '\' in it becomes '/'.</summary>
        public static void SetDBString(string _DBString) { DBString = _DBString; }

        public static void DBOpen()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = DBString };
            string mdb = b["Data Source"].ToString().Replace('\\', '/');
            string key = mdb + "|" + File.GetLastWriteTimeUtc(mdb).Ticks + "|" + new FileInfo(mdb).Length;
            if (key != CachedKey)
            {
                if (Cached != null) Cached.Dispose();
                CachedKey = null;
                Cached = ToSqlite(mdb);
                CachedKey = key;
            }
            DBConnection = Cached;
        }

        public static void DBClose() { DBConnection = null; }

        private static SQLiteConnection ToSqlite(string mdb)
        {
            SQLiteConnection con = new SQLiteConnection("Data Source=:memory:");
            con.Open();
            using (SQLiteTransaction tr = con.BeginTransaction())
            {
                Exec(con, Schema(Run("mdb-schema", "--no-indexes", "--no-relations", "--no-not-null", "--no-default-values", mdb, "access")));
                string fmt = "%Y-%m-%d %H:%M:%S";
                foreach (string table in Run("mdb-tables", "-1", mdb).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    Exec(con, Run("mdb-export", "-I", "sqlite", "-b", "hex", "-D", fmt, "-T", fmt, mdb, table));
                tr.Commit();
            }
            return con;
        }

        // Turns "mdb-schema ... access" into SQLite DDL, keeping names and giving each Jet type its SQLite type.
        private static string Schema(string access)
        {
            StringBuilder sql = new StringBuilder();
            foreach (string line in access.Split('\n'))
            {
                Match m = Regex.Match(line, @"^\s*(\[.+?\])\s+([^,]+?)\s*(,?)\s*$");
                if (line.StartsWith("CREATE TABLE") || line.Trim() == "(" || line.Trim() == ");") sql.AppendLine(line);
                else if (m.Success && !line.TrimStart().StartsWith("--")) sql.AppendLine(m.Groups[1].Value + " " + SqliteType(m.Groups[2].Value) + m.Groups[3].Value);
            }
            return sql.ToString();
        }

        private static string SqliteType(string jet)
        {
            if (jet.StartsWith("Boolean")) return "BOOLEAN";
            if (jet.StartsWith("Currency")) return "CURRENCY";
            if (jet.StartsWith("DateTime")) return "DATETIME";
            if (jet.StartsWith("OLE")) return "BLOB";
            if (jet.Contains("Integer") || jet.StartsWith("Byte")) return "INT";
            if (jet.StartsWith("Single") || jet.StartsWith("Double") || jet.StartsWith("Numeric")) return "DOUBLE";
            return "TEXT";
        }

        private static void Exec(SQLiteConnection con, string sql)
        {
            if (sql.Trim() == "") return;
            using (SQLiteCommand cmd = new SQLiteCommand(sql, con)) cmd.ExecuteNonQuery();
        }

        private static string Run(string exe, params string[] args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(exe, string.Join(" ", Array.ConvertAll(args, a => "\"" + a.Replace("\"", "\\\"") + "\"")))
            { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(exe + " a échoué (" + p.ExitCode + ")");
                return output;
            }
        }
    }

    public static class Tools
    {
        public static bool TableExistInDataBase(string _Table)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@Name COLLATE NOCASE", Connection.DBConnection))
            {
                cmd.Parameters.AddWithValue("@Name", _Table);
                return System.Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }
    }

    public static class Command
    {
        /// <summary>SELECT _Select FROM _From [WHERE _Where] [ORDER BY _OrderBy]: the first cell, or null.</summary>
        public static object ExeScalar(string _Select, string _From, string _Where, string _OrderBy)
        {
            string sql = "SELECT " + _Select + " FROM " + _From + (_Where != "" ? " WHERE " + _Where : "") + (_OrderBy != "" ? " ORDER BY " + _OrderBy : "");
            using (SQLiteCommand cmd = new SQLiteCommand(sql, Connection.DBConnection)) return cmd.ExecuteScalar();
        }
    }

    public class SqlText
    {
        public List<string> Lines = new List<string>();
    }

    /// <summary>A read-only query on the open base, walked row by row (Open, GetField, Next, Eof).</summary>
    public class QueryDataSet : IDisposable
    {
        public SqlText Sql = new SqlText();
        private DataTable Table = new DataTable();
        private int Pos;

        public void Open()
        {
            Table = new DataTable();
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(string.Join("\r\n", Sql.Lines), Connection.DBConnection)) da.Fill(Table);
            Pos = 0;
        }

        public int RecordCount() { return Table.Rows.Count; }
        public bool IsEmpty() { return Table.Rows.Count == 0; }
        public bool Eof { get { return Pos >= Table.Rows.Count; } }
        public void Next() { Pos++; }
        public object GetField(string _Field) { return Table.Rows[Pos][_Field]; }
        public void Close() { Table = new DataTable(); Pos = 0; }
        public void Dispose() { Close(); }
    }
}
