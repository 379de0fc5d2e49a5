// Replacement for the maker's absent DataBaseLib library (except DataBaseLib.OLEDB, in DataBaseLib.OLEDB.cs):
// a small own SQLite data layer over System.Data.SQLite: shared connection, commands, an editable cursor,
// per-file settings, code counters, data folder paths, trees, combo lists, custom labels, schema update,
// backup/restore and text-import helpers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace DataBaseLib
{
	public enum TDataBaseType { dbt_OleDb, dbt_Sqlite }

	public static class DB
	{
		public static TDataBaseType DataBaseType { get; set; } = TDataBaseType.dbt_Sqlite;

		/// <summary>Opens the shared connection on Location.DataBasePath().</summary>
		public static void Initialization()
		{
			Connection.SetDBString("Data Source=" + Location.DataBasePath() + ";DateTimeFormat=ISO8601;FailIfMissing=true");
			Connection.DBOpen();
		}

		// Dates are stored as ISO-8601 text so that SQLite's date() works on them.
		internal static object ToDb(object v)
		{
			if (v == null) return DBNull.Value;
			if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			if (v is Enum) return Convert.ToInt64(v);
			return v;
		}

		internal static SQLiteCommand Cmd(string sql, params object[] args)
		{
			SQLiteCommand cmd = new SQLiteCommand(sql, Connection.DBConnection);
			for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, ToDb(args[i]));
			return cmd;
		}

		internal static object Scalar(string sql, params object[] args) { using (SQLiteCommand c = Cmd(sql, args)) return c.ExecuteScalar(); }
		internal static int Exec(string sql, params object[] args) { using (SQLiteCommand c = Cmd(sql, args)) return c.ExecuteNonQuery(); }
		internal static DataTable Table(string sql, params object[] args)
		{
			DataTable t = new DataTable();
			using (SQLiteCommand c = Cmd(sql, args))
			using (SQLiteDataAdapter a = new SQLiteDataAdapter(c)) a.Fill(t);
			return t;
		}
		/// <summary>Runs an INSERT and returns the new row's Id.</summary>
		internal static int Insert(string sql, params object[] args)
		{
			Exec(sql, args);
			return (int)Connection.DBConnection.LastInsertRowId;
		}
		internal static int ToId(object v) { return v == null || v == DBNull.Value ? -1 : Convert.ToInt32(v); }
		internal static List<object[]> Rows(string sql, params object[] args)
		{
			List<object[]> rows = new List<object[]>();
			using (SQLiteCommand c = Cmd(sql, args))
			using (SQLiteDataReader r = c.ExecuteReader())
				while (r.Read()) { object[] row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
			return rows;
		}

		/// <summary>"kw text", accepting text that already starts with the keyword; "" for empty text.</summary>
		internal static string Clause(string kw, string text)
		{
			text = (text ?? "").Trim();
			if (text == "") return "";
			return text.StartsWith(kw, StringComparison.OrdinalIgnoreCase) ? text : kw + " " + text;
		}

		internal static string Bracket(string name) { return name.StartsWith("[") ? name : "[" + name + "]"; }

		public static class Connection
		{
			public static SQLiteConnection DBConnection { get; private set; }
			public static string DBString { get; private set; } = "";
			public static void SetDBString(string connectionString) { DBString = connectionString; }
			public static void DBOpen()
			{
				DBClose();
				DBConnection = new SQLiteConnection(DBString);
				DBConnection.Open();
			}
			public static void DBClose()
			{
				if (DBConnection == null) return;
				DBConnection.Dispose();
				DBConnection = null;
			}
			public static bool DBIsOpen() { return DBConnection != null && DBConnection.State == ConnectionState.Open; }
		}

		public static class Command
		{
			public static int RecordCount(string table) { return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM " + table)); }

			public static void DeleteDataInTableList(string[] tables)
			{
				using (SQLiteTransaction t = Connection.DBConnection.BeginTransaction())
				{
					foreach (string table in tables) Exec("DELETE FROM " + Bracket(table));
					t.Commit();
				}
			}

			public static void DeleteRecord(string table, int id) { Exec("DELETE FROM " + table + " WHERE [Id]=@p0", id); }
			public static void Delete(string table, string where) { Exec("DELETE FROM " + table + " " + Clause("WHERE", where)); }
			public static int ExecuteNonQuery(string sql) { return Exec(sql); }
			/// <summary>First column of the first row; null when there is no row.</summary>
			public static object ExeScalar(string sql) { return Scalar(sql); }
			public static object ExeScalar(string select, string from, string where, string orderBy)
			{
				return Scalar("SELECT " + select + " " + Clause("FROM", from) + " " + Clause("WHERE", where) + " " + Clause("ORDER BY", orderBy));
			}

			public static int GetId(string table, string where) { return GetFirstId(table, where, ""); }
			public static int GetFirstId(string table, string where) { return GetFirstId(table, where, ""); }
			public static int GetFirstId(string table, string where, string orderBy) { List<int> ids = Ids(table, where, orderBy); return ids.Count > 0 ? ids[0] : -1; }
			public static int GetLastId(string table, string where, string orderBy) { List<int> ids = Ids(table, where, orderBy); return ids.Count > 0 ? ids[ids.Count - 1] : -1; }
			/// <summary>The Id before currentId in that order; currentId itself at the start; -1 when it is not found.</summary>
			public static int GetPriorId(string table, string where, string orderBy, int currentId)
			{
				List<int> ids = Ids(table, where, orderBy);
				int i = ids.IndexOf(currentId);
				return i < 0 ? -1 : ids[Math.Max(i - 1, 0)];
			}
			/// <summary>The Id after currentId in that order; currentId itself at the end; -1 when it is not found.</summary>
			public static int GetNextId(string table, string where, string orderBy, int currentId)
			{
				List<int> ids = Ids(table, where, orderBy);
				int i = ids.IndexOf(currentId);
				return i < 0 ? -1 : ids[Math.Min(i + 1, ids.Count - 1)];
			}

			static List<int> Ids(string table, string where, string orderBy)
			{
				string order = Clause("ORDER BY", orderBy);
				return Rows("SELECT " + table + ".[Id] FROM " + table + " " + Clause("WHERE", where) + " " + (order == "" ? "ORDER BY " + table + ".[Id]" : order))
					.Select(r => Convert.ToInt32(r[0])).ToList();
			}
		}

		public static class Direct
		{
			/// <summary>Value of one column of row id; DBNull when NULL or when there is no such row.</summary>
			public static object GetField(string table, string field, int id)
			{
				object v = Scalar("SELECT " + Bracket(field) + " FROM " + table + " WHERE [Id]=@p0", id);
				return v ?? DBNull.Value;
			}
			public static void SetField(string table, string field, int id, object value)
			{
				Exec("UPDATE " + table + " SET " + Bracket(field) + "=@p0 WHERE [Id]=@p1", value, id);
			}
		}

		public static class Tools
		{
			public static int AddNewEmptyRecord(string table) { return Insert("INSERT INTO " + table + " DEFAULT VALUES"); }

			/// <summary>Copies every column except Id into a new row; returns its Id.</summary>
			public static int DuplicateRecord(string table, int id)
			{
				string cols = string.Join(", ", Columns(table).Where(c => !c.Equals("Id", StringComparison.OrdinalIgnoreCase)).Select(c => "[" + c + "]"));
				return Insert("INSERT INTO " + table + " (" + cols + ") SELECT " + cols + " FROM " + table + " WHERE [Id]=@p0", id);
			}

			public static void CompactSQLiteDataBase(bool showMessage)
			{
				Exec("VACUUM");
				if (showMessage) MessageBox.Show("La base de données a été compactée.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			public static bool TableExistInDataBase(string table)
			{
				return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@p0 COLLATE NOCASE", table.Trim('[', ']'))) > 0;
			}

			public static string[] GetTableList()
			{
				return Rows("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%' ORDER BY name").Select(r => r[0].ToString()).ToArray();
			}

			internal static List<string> Columns(string table)
			{
				return Rows("PRAGMA table_info(" + Bracket(table.Trim('[', ']')) + ")").Select(r => r[1].ToString()).ToList();
			}
		}

		/// <summary>An editable cursor over the rows of one SELECT; Post writes the changes back to the base table.</summary>
		public class QueryDataSet : IDisposable
		{
			public class SqlText
			{
				public List<string> Lines { get; } = new List<string>();
				public override string ToString() { return string.Join("\n", Lines); }
			}

			public SqlText Sql { get; } = new SqlText();
			public DataSet DataSet { get; private set; } = new DataSet();
			int _Pos;
			string _BaseTable, _IdColumn;
			// result column name (or alias) -> column of the base table
			Dictionary<string, string> _BaseColumns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			public QueryDataSet() { }
			public QueryDataSet(string sql) { Sql.Lines.Add(sql); }

			DataTable Table { get { return DataSet.Tables.Count > 0 ? DataSet.Tables[0] : null; } }
			DataRow Row { get { DataTable t = Table; return t != null && _Pos >= 0 && _Pos < t.Rows.Count ? t.Rows[_Pos] : null; } }

			/// <summary>Runs the query and moves to the first row; throws on an SQL error.</summary>
			public void Open()
			{
				DataSet ds = new DataSet();
				DataTable schema;
				using (SQLiteCommand cmd = new SQLiteCommand(Sql.ToString(), Connection.DBConnection))
				{
					using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd)) da.Fill(ds);
					using (SQLiteDataReader r = cmd.ExecuteReader(CommandBehavior.KeyInfo | CommandBehavior.SchemaOnly)) schema = r.GetSchemaTable();
				}
				if (ds.Tables.Count == 0) ds.Tables.Add();
				_BaseTable = _IdColumn = null;
				_BaseColumns.Clear();
				List<DataRow> cols = schema.Rows.Cast<DataRow>().Where(c => !(c["IsHidden"] is bool && (bool)c["IsHidden"])).ToList();
				foreach (DataRow c in cols)
					if (c["BaseColumnName"].ToString().Equals("Id", StringComparison.OrdinalIgnoreCase) && _BaseTable == null) _BaseTable = c["BaseTableName"].ToString();
				if (_BaseTable == null) _BaseTable = cols.Select(c => c["BaseTableName"].ToString()).FirstOrDefault(n => n != "");
				foreach (DataRow c in cols)
				{
					if (c["BaseTableName"].ToString() != _BaseTable || _BaseColumns.ContainsKey(c["ColumnName"].ToString())) continue;
					_BaseColumns[c["ColumnName"].ToString()] = c["BaseColumnName"].ToString();
					if (c["BaseColumnName"].ToString().Equals("Id", StringComparison.OrdinalIgnoreCase) && _IdColumn == null) _IdColumn = c["ColumnName"].ToString();
				}
				DataSet.Dispose();
				DataSet = ds;
				_Pos = 0;
			}

			public void Close() { DataSet.Dispose(); DataSet = new DataSet(); _Pos = 0; }
			/// <summary>Runs the query again and stays on the same row number.</summary>
			public void Refresh() { int pos = _Pos; Open(); _Pos = Math.Max(0, Math.Min(pos, RecordCount() - 1)); }
			public bool IsEmpty() { return RecordCount() == 0; }
			public int RecordCount() { return Table == null ? 0 : Table.Rows.Count; }
			public bool Eof { get { return _Pos >= RecordCount(); } }
			public void Next() { _Pos++; }

			public void ReplaceWhereLine(string where)
			{
				int i = Sql.Lines.FindIndex(l => l.TrimStart().StartsWith("WHERE", StringComparison.OrdinalIgnoreCase));
				if (i >= 0) Sql.Lines[i] = where; else Sql.Lines.Add(where);
			}

			/// <summary>Value of a column (or alias) of the current row; DBNull when there is no row.</summary>
			public object GetField(string column) { DataRow r = Row; return r == null ? DBNull.Value : r[column]; }

			public void SetField(string column, object value)
			{
				DataRow r = Row;
				if (r == null) return;
				Type type = r.Table.Columns[column].DataType;
				if (value is Enum) value = Convert.ToInt64(value);
				if (value == null || (value is string && ((string)value).Trim() == "" && type != typeof(string) && type != typeof(object))) value = DBNull.Value;
				r[column] = value;
			}

			/// <summary>Adds an empty row and makes it current; Post inserts it.</summary>
			public void Insert()
			{
				if (Table == null) Open();
				Table.Rows.Add(Table.NewRow());
				_Pos = Table.Rows.Count - 1;
			}

			/// <summary>Writes added and changed rows to the base table (an alias writes its base column).</summary>
			public void Post()
			{
				DataTable t = Table;
				if (t == null || _BaseTable == null) return;
				foreach (DataRow r in t.Rows)
				{
					List<string> cols = _BaseColumns.Keys.Where(c => t.Columns.Contains(c) && c != _IdColumn).ToList();
					if (r.RowState == DataRowState.Added)
					{
						cols = cols.Where(c => r[c] != DBNull.Value).ToList();
						int id = DB.Insert("INSERT INTO [" + _BaseTable + "] " + (cols.Count == 0 ? "DEFAULT VALUES" : "(" + string.Join(", ", cols.Select(c => "[" + _BaseColumns[c] + "]"))
							+ ") VALUES (" + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")"), cols.Select(c => r[c]).ToArray());
						if (_IdColumn != null) r[_IdColumn] = id;
					}
					else if (r.RowState == DataRowState.Modified && _IdColumn != null)
					{
						cols = cols.Where(c => !Equals(r[c, DataRowVersion.Original], r[c, DataRowVersion.Current])).ToList();
						if (cols.Count == 0) continue;
						List<object> args = cols.Select(c => r[c]).ToList();
						args.Add(r[_IdColumn, DataRowVersion.Original]);
						Exec("UPDATE [" + _BaseTable + "] SET " + string.Join(", ", cols.Select((c, i) => "[" + _BaseColumns[c] + "]=@p" + i))
							+ " WHERE [Id]=@p" + cols.Count, args.ToArray());
					}
				}
				t.AcceptChanges();
			}

			public void Dispose() { DataSet.Dispose(); }
		}
	}

	/// <summary>Per-file settings (class, attribute) -> value, one table per value type.</summary>
	public static class BDObject
	{
		static int ClassId(string cls, bool create)
		{
			int id = DB.ToId(DB.Scalar("SELECT [Id] FROM [OBJECT_CLASS] WHERE [Name]=@p0", cls));
			if (id == -1 && create) id = DB.Insert("INSERT INTO [OBJECT_CLASS] ([Name]) VALUES (@p0)", cls);
			return id;
		}

		static int AttributeId(int idClass, string attr, bool create)
		{
			int id = DB.ToId(DB.Scalar("SELECT [Id] FROM [OBJECT_ATTRIBUTE] WHERE [ID_CLASS]=@p0 AND [Name]=@p1", idClass, attr));
			if (id == -1 && create) id = DB.Insert("INSERT INTO [OBJECT_ATTRIBUTE] ([ID_CLASS], [Name]) VALUES (@p0, @p1)", idClass, attr);
			return id;
		}

		static object Get(string type, int idFile, string cls, string attr)
		{
			if (!DB.Connection.DBIsOpen()) return null;
			int c = ClassId(cls, false), a = c == -1 ? -1 : AttributeId(c, attr, false);
			object v = a == -1 ? null : DB.Scalar("SELECT [Value] FROM [OBJECT_VAL_" + type + "] WHERE [ID_CLASS]=@p0 AND [ID_ATTRIBUTE]=@p1 AND [USERID]=@p2", c, a, idFile);
			return v == DBNull.Value ? null : v;
		}

		static void Set(string type, int idFile, string cls, string attr, object value)
		{
			int c = ClassId(cls, true), a = AttributeId(c, attr, true);
			if (DB.Exec("UPDATE [OBJECT_VAL_" + type + "] SET [Value]=@p3 WHERE [ID_CLASS]=@p0 AND [ID_ATTRIBUTE]=@p1 AND [USERID]=@p2", c, a, idFile, value) == 0)
				DB.Exec("INSERT INTO [OBJECT_VAL_" + type + "] ([ID_CLASS], [ID_ATTRIBUTE], [USERID], [Value]) VALUES (@p0, @p1, @p2, @p3)", c, a, idFile, value);
		}

		internal static void Delete(string type, string cls, string attr)
		{
			int c = ClassId(cls, false), a = c == -1 ? -1 : AttributeId(c, attr, false);
			DB.Exec("DELETE FROM [OBJECT_VAL_" + type + "] WHERE [ID_CLASS]=@p0 AND [ID_ATTRIBUTE]=@p1", c, a);
		}

		public static string GetStringValue(int idFile, string cls, string attr, string def) { object v = Get("STRING", idFile, cls, attr); return v == null ? def : v.ToString(); }
		public static void SetStringValue(int idFile, string cls, string attr, string value) { Set("STRING", idFile, cls, attr, value); }
		public static bool GetBoolValue(int idFile, string cls, string attr, bool def) { object v = Get("BOOLEAN", idFile, cls, attr); return v == null ? def : Convert.ToBoolean(v); }
		public static void SetBoolValue(int idFile, string cls, string attr, bool value) { Set("BOOLEAN", idFile, cls, attr, value); }
		public static int GetIntValue(int idFile, string cls, string attr, int def) { object v = Get("INTEGER", idFile, cls, attr); return v == null ? def : Convert.ToInt32(v); }
		public static void SetIntValue(int idFile, string cls, string attr, int value) { Set("INTEGER", idFile, cls, attr, value); }
		public static Image GetImageValue(int idFile, string cls, string attr, Image def)
		{
			byte[] v = Get("BINARY", idFile, cls, attr) as byte[];
			return v == null ? def : Image.FromStream(new MemoryStream(v));
		}
	}

	/// <summary>Automatic codes: prefix (with %a% %A% %m% %M% expanded) followed by the counter, per file and tag.</summary>
	public static class CodeCounter
	{
		static int Id_File { get { return AppLib.AppData.Id_File; } }
		public static bool Enabled(string tag) { return BDObject.GetBoolValue(Id_File, tag, "Counter", true); }
		public static string CurrentString(string tag)
		{
			DateTime now = DateTime.Now;
			string prefix = BDObject.GetStringValue(Id_File, tag, "Prefix", "DOC")
				.Replace("%a%", now.ToString("yy")).Replace("%A%", now.ToString("yyyy")).Replace("%m%", now.Month.ToString()).Replace("%M%", now.ToString("MM"));
			return prefix + BDObject.GetIntValue(Id_File, tag, "Counter", 1);
		}
		public static void IncInDataBase(string tag) { BDObject.SetIntValue(Id_File, tag, "Counter", BDObject.GetIntValue(Id_File, tag, "Counter", 1) + 1); }
		/// <summary>Back to 1 in every file.</summary>
		public static void ResetInDataBase(string tag) { BDObject.Delete("INTEGER", tag, "Counter"); }
	}

	/// <summary>Paths under the data folder (AppLib.AppData.DataDirectory); folders end with a separator.</summary>
	public static class Location
	{
		static string Dir(string name) { return System.IO.Path.Combine(AppLib.AppData.DataDirectory, name) + System.IO.Path.DirectorySeparatorChar; }
		public static string DataBaseDir() { return Dir("SQLite"); }
		public static string DataBasePath() { return DataBaseDir() + AppLib.SoftwareDesc.DataBaseFileName; }
		public static string DataBackupPath() { return Dir("Backup"); }
		public static string DataImagesPath() { return Dir("Images"); }
		public static string DataFilesPath() { return Dir("Files"); }
		public static string DataPdfFilesPath() { return Dir("Pdf"); }
		/// <summary>Full-size picture of record id of kind tag; with onlyIfExists, "" when there is no such file.</summary>
		public static string ImageFileName(string tag, int id, bool onlyIfExists)
		{
			string file = DataImagesPath() + tag + id + ".jpg";
			return onlyIfExists && !File.Exists(file) ? "" : file;
		}
	}

	public static class Common
	{
		/// <summary>Folder of the temporary copies of opened documents.</summary>
		public static string DocTempDirectory() { return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "PeldeNexContratsDocs"); }
		public static void DeleteDocFilesInSystemTempDirectory()
		{
			if (!Directory.Exists(DocTempDirectory())) return;
			foreach (string f in Directory.GetFiles(DocTempDirectory())) try { File.Delete(f); } catch (IOException) { }
		}
		/// <summary>"String", "Int32", "DateTime", ... -> the System type (String when unknown).</summary>
		public static Type StrTypeToDataType(string name) { return Type.GetType("System." + name) ?? typeof(string); }
	}

	public static class DataTags
	{
		public static class People
		{
			public static new string ToString() { return "People"; }
			/// <summary>Owner-type code of the documents of a person (contracts use 1).</summary>
			public static int Tag() { return 2; }
			/// <summary>Removes the person, its links to contracts, its documents (rows and files) and its picture.</summary>
			public static void Delete(int id)
			{
				DB.Exec("DELETE FROM [PEOPLE] WHERE [Id]=@p0", id);
				DB.Exec("DELETE FROM [ITEMPEOPLELIST] WHERE [Id_People]=@p0", id);
				MiscCtrl.Ged_Pdf.Delete(id, Tag());
				MiscCtrl.Ged_Images.Delete(id, Tag());
				MiscCtrl.Ged_Files.Delete(id, Tag());
				string img = Location.ImageFileName(ToString(), id, true);
				if (img != "") File.Delete(img);
			}
		}
	}

	public static class DBImage
	{
		/// <summary>JPEG bytes of a thumbnail (at most 128 pixels) of the picture; null without picture.</summary>
		public static byte[] GetMiniImg(Image img)
		{
			if (img == null) return null;
			double f = Math.Min(1.0, 128.0 / Math.Max(img.Width, img.Height));
			using (Bitmap mini = new Bitmap(img, Math.Max(1, (int)(img.Width * f)), Math.Max(1, (int)(img.Height * f))))
			using (MemoryStream ms = new MemoryStream()) { mini.Save(ms, ImageFormat.Jpeg); return ms.ToArray(); }
		}

		/// <summary>Writes the picture file src as a JPG file dst.</summary>
		public static void CopyJpgFullSizeImgToDataDir(string src, string dst)
		{
			if (string.IsNullOrEmpty(src) || !File.Exists(src) || src == dst) return;
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(dst));
			using (Image img = Image.FromFile(src)) img.Save(dst, ImageFormat.Jpeg);
		}
	}

	/// <summary>Trees (TREE_CATEGORY, TREE_LOCATION) addressed by NodeFullPath "A\B\C".</summary>
	public static class DBTree
	{
		public static int GetIdFromPath(string table, string path, int idFile)
		{
			return DB.ToId(DB.Scalar("SELECT [Id] FROM " + DB.Bracket(table) + " WHERE [Id_File]=@p0 AND [NodeFullPath]=@p1", idFile, path.Trim('\\')));
		}

		/// <summary>Creates the missing nodes of path, each placed after the last descendant of its parent.</summary>
		public static void AddPathInTable(string table, string path, int idFile)
		{
			string[] titles = path.Trim('\\').Split('\\');
			string t = DB.Bracket(table), parent = "";
			for (int level = 0; level < titles.Length; level++)
			{
				string full = parent == "" ? titles[level] : parent + "\\" + titles[level];
				if (GetIdFromPath(table, full, idFile) == -1)
				{
					string family = parent == "" ? "" : " AND ([NodeFullPath]=@p1 OR substr([NodeFullPath], 1, @p2)=@p1 || '\\')";
					object last = DB.Scalar("SELECT MAX([NodePos]) FROM " + t + " WHERE [Id_File]=@p0" + family, idFile, parent, parent.Length + 1);
					int pos = last == DBNull.Value ? 0 : Convert.ToInt32(last) + 1;
					object index = DB.Scalar("SELECT COUNT(*) FROM " + t + " WHERE [Id_File]=@p0 AND [NodeLevel]=@p3" + family, idFile, parent, parent.Length + 1, level);
					DB.Exec("UPDATE " + t + " SET [NodePos]=[NodePos]+1 WHERE [Id_File]=@p0 AND [NodePos]>=@p1", idFile, pos);
					DB.Exec("INSERT INTO " + t + " ([Id_File], [Add_Date], [Mod_Date], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeFullPath]) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, @p5, @p6)",
						idFile, DateTime.Now, titles[level], level, Convert.ToInt32(index), pos, full);
				}
				parent = full;
			}
		}
	}

	/// <summary>Lists of the combo boxes: one COMBOITEMS row per file, one column per list, values separated by "\n".</summary>
	public static class DBComboBox
	{
		static Dictionary<string, string> _Defaults = new Dictionary<string, string>();
		public static bool UseFileId { get; set; }
		static int FileKey(int idFile) { return UseFileId ? idFile : -1; }

		/// <summary>Loads the default lists: any root holding &lt;Column name="City"&gt;&lt;Value&gt;...&lt;/Value&gt;...&lt;/Column&gt; elements.</summary>
		public static void DefaultComboBoxData(string xmlFile)
		{
			_Defaults.Clear();
			XmlDocument doc = new XmlDocument();
			doc.Load(xmlFile);
			foreach (XmlElement col in doc.SelectNodes("//Column"))
				_Defaults[col.GetAttribute("name")] = string.Join("\n", col.SelectNodes("Value").Cast<XmlNode>().Select(n => n.InnerText));
		}

		/// <summary>Creates the file's COMBOITEMS row with the default lists when it has none.</summary>
		public static void DefaultComboBoxData(int idFile)
		{
			if (DB.ToId(DB.Scalar("SELECT [Id] FROM [COMBOITEMS] WHERE [Id_File]=@p0", FileKey(idFile))) != -1) return;
			List<string> cols = DB.Tools.Columns("COMBOITEMS").Where(c => _Defaults.ContainsKey(c)).ToList();
			DB.Exec("INSERT INTO [COMBOITEMS] ([Id_File]" + string.Concat(cols.Select(c => ", [" + c + "]")) + ") VALUES (@p0"
				+ string.Concat(cols.Select((c, i) => ", @p" + (i + 1))) + ")", new object[] { FileKey(idFile) }.Concat(cols.Select(c => _Defaults[c])).ToArray());
		}

		public static string[] GetItems(string fieldName, int idFile)
		{
			object v = DB.Scalar("SELECT " + DB.Bracket(fieldName) + " FROM [COMBOITEMS] WHERE [Id_File]=@p0", FileKey(idFile));
			return v == null || v == DBNull.Value ? new string[0] : v.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>Adds value to the list fieldName of the file when it is not there yet.</summary>
		public static void AddItem(string fieldName, string value, int idFile)
		{
			if (string.IsNullOrEmpty(fieldName) || string.IsNullOrEmpty(value) || GetItems(fieldName, idFile).Contains(value)) return;
			DefaultComboBoxData(idFile);
			DB.Exec("UPDATE [COMBOITEMS] SET " + DB.Bracket(fieldName) + "=trim(ifnull(" + DB.Bracket(fieldName) + ", '') || char(10) || @p1, char(10)) WHERE [Id_File]=@p0", FileKey(idFile), value);
		}

		/// <summary>Reloads the list of every MiscCtrl.DataComboBox below parent.</summary>
		public static void RefreshItemsForAllDataComboBoxCtrl(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is MiscCtrl.DataComboBox) ((MiscCtrl.DataComboBox)c).RefreshItems();
				RefreshItemsForAllDataComboBoxCtrl(c);
			}
		}
	}

	/// <summary>Labels of the custom fields Misc01..12: one CUSTOMLAB row per file.</summary>
	public static class DBCustomLab
	{
		public static bool UseFileId { get; set; }
		public static void AddDefault(int idFile)
		{
			int key = UseFileId ? idFile : -1;
			if (DB.ToId(DB.Scalar("SELECT [Id] FROM [CUSTOMLAB] WHERE [Id_File]=@p0", key)) == -1)
				DB.Exec("INSERT INTO [CUSTOMLAB] ([Id_File]) VALUES (@p0)", key);
		}
	}

	/// <summary>Brings an existing database up to DataModel/contrats.sql and writes the per-file defaults.</summary>
	public static class UpDate
	{
		public static void Execute()
		{
			string script = File.ReadAllText(AppLib.Path.DataModel() + "contrats.sql");
			DB.Exec(script);
			using (SQLiteConnection model = new SQLiteConnection("Data Source=:memory:"))
			{
				model.Open();
				using (SQLiteCommand cmd = new SQLiteCommand(script, model)) cmd.ExecuteNonQuery();
				foreach (string table in DB.Tools.GetTableList())
				{
					List<string> have = DB.Tools.Columns(table);
					using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA table_info([" + table + "])", model))
					using (SQLiteDataReader r = cmd.ExecuteReader())
						while (r.Read())
							if (!have.Contains(r.GetString(1), StringComparer.OrdinalIgnoreCase))
								DB.Exec("ALTER TABLE [" + table + "] ADD COLUMN [" + r.GetString(1) + "] " + r.GetString(2) + (r.IsDBNull(4) ? "" : " DEFAULT " + r.GetValue(4)));
				}
			}
			foreach (object[] f in DB.Rows("SELECT [Id] FROM [USERFILE]"))
			{
				DBCustomLab.AddDefault(Convert.ToInt32(f[0]));
				DBComboBox.DefaultComboBoxData(Convert.ToInt32(f[0]));
			}
		}
	}

	/// <summary>
	/// Backup archive (.bkp): a GZip stream of entries (relative path, length, bytes) holding the database
	/// and the document files; each backup and restore is logged in BACKUP.
	/// </summary>
	public static class Backup
	{
		static readonly string[] Folders = { "Images", "Files", "Pdf" };

		public static void BackupExe(string file)
		{
			string data = AppLib.AppData.DataDirectory, copy = System.IO.Path.GetTempFileName();
			using (SQLiteConnection dst = new SQLiteConnection("Data Source=" + copy))
			{
				dst.Open();
				DB.Connection.DBConnection.BackupDatabase(dst, "main", "main", -1, null, 0);
			}
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file)));
			using (BinaryWriter w = new BinaryWriter(new GZipStream(File.Create(file), CompressionMode.Compress)))
			{
				Write(w, "SQLite/" + AppLib.SoftwareDesc.DataBaseFileName, copy);
				foreach (string folder in Folders)
					if (Directory.Exists(System.IO.Path.Combine(data, folder)))
						foreach (string f in Directory.GetFiles(System.IO.Path.Combine(data, folder)))
							Write(w, folder + "/" + System.IO.Path.GetFileName(f), f);
			}
			File.Delete(copy);
			Log("Sauvegarde", file);
			MessageBox.Show("Sauvegarde terminée :\n" + file, "Sauvegarde", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		static void Write(BinaryWriter w, string name, string file)
		{
			byte[] bytes = File.ReadAllBytes(file);
			w.Write(name); w.Write(bytes.Length); w.Write(bytes);
		}

		static void Log(string operation, string file)
		{
			DB.Exec("INSERT INTO [BACKUP] ([Add_Date], [Mod_Date], [BackupDate], [Operation], [FileName], [FileSize]) VALUES (@p0, @p0, @p0, @p1, @p2, @p3)",
				DateTime.Now, operation, file, new FileInfo(file).Length);
		}

		/// <summary>Asks for a .bkp file and restores it; false when the user cancels or the file is not a backup.</summary>
		public static bool RestoreExe()
		{
			using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Sauvegardes (*.bkp)|*.bkp", InitialDirectory = Location.DataBackupPath() })
			{
				if (dlg.ShowDialog() != DialogResult.OK) return false;
				if (MessageBox.Show("Les données actuelles seront remplacées par celles de la sauvegarde. Continuer ?", "Restauration", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return false;
				if (RestoreFile(dlg.FileName)) return true;
				MessageBox.Show("Ce fichier n'est pas une sauvegarde lisible :\n" + dlg.FileName, "Restauration", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Replaces the database and the document files by those of the archive (read whole first, so a bad file
		/// changes nothing), then reopens the database; the backup log of the replaced database is kept.
		/// False, nothing changed, when the file cannot be read as an archive holding the database.
		/// </summary>
		static bool RestoreFile(string file)
		{
			string data = AppLib.AppData.DataDirectory;
			List<KeyValuePair<string, byte[]>> entries = new List<KeyValuePair<string, byte[]>>();
			try
			{
				using (BinaryReader r = new BinaryReader(new GZipStream(File.OpenRead(file), CompressionMode.Decompress)))
					while (true)
					{
						string name;
						try { name = r.ReadString(); } catch (EndOfStreamException) { break; }
						entries.Add(new KeyValuePair<string, byte[]>(name, r.ReadBytes(r.ReadInt32())));
					}
			}
			catch (Exception) { return false; }
			if (!entries.Exists(e => e.Key == "SQLite/" + AppLib.SoftwareDesc.DataBaseFileName)) return false;
			const string logCols = "[Add_Date], [Mod_Date], [BackupDate], [Operation], [FileName], [FileSize], [Comment]";
			List<object[]> log = DB.Rows("SELECT " + logCols + " FROM [BACKUP] ORDER BY [Id]");
			DB.Connection.DBClose();
			foreach (string folder in Folders)
				if (Directory.Exists(System.IO.Path.Combine(data, folder)))
					foreach (string f in Directory.GetFiles(System.IO.Path.Combine(data, folder))) File.Delete(f);
			foreach (KeyValuePair<string, byte[]> e in entries)
			{
				string dst = System.IO.Path.Combine(data, e.Key);
				Directory.CreateDirectory(System.IO.Path.GetDirectoryName(dst));
				File.WriteAllBytes(dst, e.Value);
			}
			DB.Connection.DBOpen();
			DB.Exec("DELETE FROM [BACKUP]");
			foreach (object[] row in log) DB.Exec("INSERT INTO [BACKUP] (" + logCols + ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", row);
			Log("Restauration", file);
			return true;
		}
	}
}

namespace DataBaseLib.Sql.SQLite
{
	public static class Date
	{
		/// <summary>Compares the date part: date(expr) op date('yyyy-MM-dd').</summary>
		public static string CompareExpression(string sqlExpr, string op, DateTime value)
		{
			return "date(" + sqlExpr + ") " + op + " date('" + value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
		}
	}
}

namespace DataBaseLib.IO.Text
{
	/// <summary>Helpers of the text (CSV) import of contracts and people.</summary>
	public static class Import
	{
		static string Quote(string v) { return "'" + v.Replace("'", "''") + "'"; }

		/// <summary>"sql1='v1' AND sql2='v2'" over the non-empty values of the given fields; "" when none.</summary>
		public static string GetDoubleTestQueryStr(string xmlDbModel, string xmlData, string[] fieldNames)
		{
			return string.Join(" AND ", fieldNames
				.Select(f => new { Sql = XmlLib.DataBaseModel.GetData(xmlDbModel, "Name", "Sql", f), Value = XmlLib.DataModel.GetData(xmlData, f, "Value") })
				.Where(x => x.Sql != "" && x.Value != "").Select(x => x.Sql + "=" + Quote(x.Value)));
		}

		public static void UpDateComboBox(string comboFieldName, string fieldName, string value, int idFile)
		{
			DBComboBox.AddItem(comboFieldName, value, idFile);
		}

		public static int GetColIndxInSource(string headerLine, string columnTitle, string separator)
		{
			return Array.FindIndex(headerLine.Split(separator.ToCharArray()), t => t.Trim().Trim('"') == columnTitle);
		}

		/// <summary>The value converts to the type; an empty value always passes.</summary>
		public static bool CheckDataType(Type type, string value)
		{
			if (string.IsNullOrWhiteSpace(value) || type == typeof(string)) return true;
			try { Convert.ChangeType(value, type, CultureInfo.CurrentCulture); return true; }
			catch (Exception) { return false; }
		}

		public static string GetXmlValueExpression(string fieldName, string value)
		{
			return "<Column name=\"" + System.Security.SecurityElement.Escape(fieldName) + "\"><Value>" + System.Security.SecurityElement.Escape(value) + "</Value></Column>\n";
		}

		/// <summary>Condition finding a contract equal to import line row on its non-empty ITEM fields, each compared
		/// as its model DataType reads it (dates by day, numbers and yes/no by value); "" when none.</summary>
		public static string GetDuplicationCheckExpression(string xmlDbModel, string xmlImportModel, string[] importData, int row, string separator)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xmlImportModel);
			string[] line = importData[row].Split(separator.ToCharArray());
			List<string> terms = new List<string>();
			foreach (XmlElement col in doc.SelectNodes("Columns/Column"))
			{
				string field = col.SelectSingleNode("FieldName")?.InnerText ?? "", title = col.SelectSingleNode("ImportColumnTitle")?.InnerText ?? "";
				string sql = XmlLib.DataBaseModel.GetData(xmlDbModel, "Name", "Sql", field);
				int i = GetColIndxInSource(importData[0], title, separator);
				if (XmlLib.DataBaseModel.GetData(xmlDbModel, "Name", "Group", field) == "ITEM" && sql != "" && i >= 0 && i < line.Length && line[i].Trim() != "")
					terms.Add(Compare(sql, Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(xmlDbModel, "Name", "DataType", field)), line[i].Trim()));
			}
			return string.Join(" AND ", terms);
		}

		static string Compare(string sql, Type type, string value)
		{
			DateTime d; decimal n; bool b;
			if (type == typeof(DateTime) && DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
				return "date(" + sql + ")='" + d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
			if (type == typeof(bool) && bool.TryParse(value, out b)) return sql + "=" + (b ? "1" : "0");
			if (type != typeof(string) && type != typeof(DateTime) && decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out n))
				return sql + "=" + n.ToString(CultureInfo.InvariantCulture);
			return sql + "=" + Quote(value);
		}
	}
}
