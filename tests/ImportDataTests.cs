using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	/// <summary>ImportData: the import of a v1.34 data folder (../shared/data, copied to a temporary folder) through MainForm's own code.</summary>
	public class ImportDataTests
	{
		static long Count(SQLiteConnection con, string sql) { using (var cmd = new SQLiteCommand(sql, con)) return Convert.ToInt64(cmd.ExecuteScalar()); }

		[Fact]
		public void ImportsOldDossiersAndRefusesAFolderWithoutBase()
		{
			// Repo root = parent of bin/ (CodeBase: xunit may run a shadow copy); the data lives beside the repo.
			string root = Path.GetDirectoryName(Path.GetDirectoryName(new Uri(typeof(ImportDataTests).Assembly.CodeBase).LocalPath));
			string data = Path.GetFullPath(Path.Combine(root, "..", "shared", "data"));
			string src = Path.Combine(Path.GetTempPath(), "importdata-test-" + Guid.NewGuid().ToString("N"));
			foreach (string f in Directory.GetFiles(data, "*", SearchOption.AllDirectories))
			{
				string to = src + f.Substring(data.Length);
				Directory.CreateDirectory(Path.GetDirectoryName(to));
				File.Copy(f, to);
				File.SetAttributes(to, FileAttributes.Normal);
			}
			string dst = TestEnv.NewDataFolder();
			try
			{
				using (var form = new ImportAccess.MainForm())
				{
					TestEnv.Field<TextBox>(form, "Ed_SourcePath").Text = src;
					TestEnv.Field<TextBox>(form, "Ed_DestinationPath").Text = dst;
					Assert.True((bool)TestEnv.Call(form, "TestDataBase"));
					// The destination emptied first (its sample dossier), as Démarrer does when the user agrees.
					TestEnv.Call(form, "DeleteDB");
					TestEnv.Call(form, "OpenConnections");
					TestEnv.Call(form, "Import_UserFile");
					TestEnv.Call(form, "CloseConnections");

					using (var con = new SQLiteConnection("Data Source=" + Path.Combine(dst, "SQLite", "contrats.db")))
					{
						con.Open();
						long a = Count(con, "SELECT Id FROM USERFILE WHERE Title='Dossier A'"), b = Count(con, "SELECT Id FROM USERFILE WHERE Title='Dossier B'");
						Assert.Equal(2, Count(con, "SELECT COUNT(*) FROM USERFILE"));
						Assert.Equal(3, Count(con, "SELECT COUNT(*) FROM STATUS WHERE Id_File=" + a));
						Assert.Equal(3, Count(con, "SELECT COUNT(*) FROM STATUS WHERE Id_File=" + b));
						Assert.Equal(2, Count(con, "SELECT COUNT(*) FROM ITEM WHERE Id_File=" + a));
						// Each contract has a status of its own dossier; the signed one keeps SIGNE.
						Assert.Equal(2, Count(con, "SELECT COUNT(*) FROM ITEM i JOIN STATUS s ON s.Id=i.Id_Status AND s.Id_File=i.Id_File"));
						Assert.Equal(1, Count(con, "SELECT COUNT(*) FROM ITEM i JOIN STATUS s ON s.Id=i.Id_Status WHERE i.Title='Assurance habitation' AND s.Title='SIGNE'"));
						// Its two parties: the company ACME SA and the person Martin Léa, both of dossier A.
						Assert.Equal(2, Count(con, "SELECT COUNT(*) FROM ITEMPEOPLELIST l JOIN PEOPLE p ON p.Id=l.Id_People AND p.Id_File=l.Id_File JOIN ITEM i ON i.Id=l.Id_Item WHERE i.Title='Assurance habitation' AND (p.CompanyName='ACME SA' OR p.Name='Martin Léa')"));
					}
					// The image is copied and the old CAB attachment re-stored under the new Ids.
					Assert.True(File.Exists(Path.Combine(dst, "Images", "Doc1.jpg")) && File.Exists(Path.Combine(dst, "Files", "file1.f")));

					File.Delete(Path.Combine(src, "Access", "contract.mdb"));
					Assert.False((bool)TestEnv.Call(form, "TestDataBase"));
					Assert.Contains("introuvable", TestEnv.Field<Control>(form, "Lab_SourceCheck").Text);
					Assert.False(TestEnv.Field<Control>(form, "Btn_Start").Enabled);
				}
			}
			finally
			{
				DataBaseLib.DB.Connection.DBClose();
				Directory.Delete(src, true);
			}
		}
	}
}
