// Replacement for the maker's absent CommonLib library: dossiers (USERFILE), strings, files,
// trees, embedded images, menus, messages and small dialogs used by contrats.exe and ImportData.exe.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace CommonLib
{
    // Small modal dialogs built in code (named controls, so a test can answer them).
    internal static class Box
    {
        // Message, then an optional control (extra), then the buttons.
        public static Form Make(string title, string msg, Control extra, out FlowLayoutPanel buttons)
        {
            Form f = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, AutoSize = true,
                                AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(10) };
            FlowLayoutPanel body = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
            Size size = TextRenderer.MeasureText(msg, f.Font, new Size(420, 0), TextFormatFlags.WordBreak);
            body.Controls.Add(new Label { Name = "Lab_Message", Text = msg, Size = new Size(size.Width + 10, size.Height + 6), Margin = new Padding(3, 3, 3, 12) });
            if (extra != null) body.Controls.Add(extra);
            buttons = new FlowLayoutPanel { Name = "Pan_Buttons", FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Anchor = AnchorStyles.Right };
            body.Controls.Add(buttons);
            f.Controls.Add(body);
            return f;
        }
        public static Button AddButton(Form f, FlowLayoutPanel buttons, string name, string text, DialogResult result)
        {
            Button b = new Button { Name = name, Text = text, DialogResult = result };
            buttons.Controls.Add(b);
            if (result == DialogResult.OK || result == DialogResult.Yes) f.AcceptButton = b;
            if (result == DialogResult.Cancel || result == DialogResult.No) f.CancelButton = b;
            return b;
        }
        // Message with an Ok button and, if asked, a "do not show again" box; returns whether it was ticked.
        public static bool Info(string title, string msg, bool withHide)
        {
            FlowLayoutPanel buttons;
            CheckBox hide = new CheckBox { Name = "Check_Hide", Text = "Ne plus afficher ce message", AutoSize = true, Visible = withHide };
            using (Form f = Make(title, msg, hide, out buttons))
            {
                AddButton(f, buttons, "Btn_Ok", Dialog.BtnText, DialogResult.OK);
                f.ShowDialog();
                return hide.Checked;
            }
        }
    }

    public static class UserFile
    {
        public static int Count()
        {
            return Convert.ToInt32(DataBaseLib.DB.Scalar("SELECT COUNT(*) FROM [USERFILE]"));
        }

        public static string GetTitle(int id)
        {
            return Convert.ToString(DataBaseLib.DB.Scalar("SELECT [Title] FROM [USERFILE] WHERE [Id]=@p0", id));
        }

        public static int GetAutoOpenFile()
        {
            return DataBaseLib.DB.ToId(DataBaseLib.DB.Scalar("SELECT [Id] FROM [USERFILE] WHERE [AutoOpen]=1 ORDER BY [Id] LIMIT 1"));
        }

        // True when the file exists and, if it has a password, the user types it correctly.
        public static bool Open(int id)
        {
            if (id == -1) return false;
            List<object[]> rows = DataBaseLib.DB.Rows("SELECT [Title], [Password] FROM [USERFILE] WHERE [Id]=@p0", id);
            if (rows.Count == 0) return false;
            string password = rows[0][1] == DBNull.Value ? "" : rows[0][1].ToString();
            if (password == "") return true;

            FlowLayoutPanel buttons;
            TextBox ed = new TextBox { Name = "Ed_Password", PasswordChar = '*', Width = 250 };
            using (Form f = Box.Make("Mot de passe", "Mot de passe du dossier \"" + rows[0][0] + "\" :", ed, out buttons))
            {
                Box.AddButton(f, buttons, "Btn_Cancel", "Annuler", DialogResult.Cancel);
                Box.AddButton(f, buttons, "Btn_Ok", Dialog.BtnText, DialogResult.OK);
                if (f.ShowDialog() != DialogResult.OK) return false;
                if (Matches(ed.Text, password)) return true;
            }
            Box.Info("Avertissement !!", "Mot de passe incorrect.", false);
            return false;
        }

        // The stored password is EncryptionLib text (or, if written plain, the text itself).
        private static bool Matches(string typed, string stored)
        {
            try { return EncryptionLib.CryptoString.UnCrypt(stored) == typed; }
            catch (Exception) { return typed == stored; }
        }

        // Deletes the file's row, its rows in every table that has Id_File (USERID for the
        // settings store) and the stored document and picture files (named as MiscCtrl's GED stores them).
        public static void Delete(int id)
        {
            if (id == -1) return;   // -1 is "no file" (and the shared rows)
            List<string> files = new List<string>();
            foreach (object[] r in DataBaseLib.DB.Rows("SELECT [Id] FROM [DOCUMENTIMG] WHERE [Id_File]=@p0", id))
                files.Add(DataBaseLib.Location.DataImagesPath() + "Doc" + r[0] + ".jpg");
            foreach (object[] r in DataBaseLib.DB.Rows("SELECT [Id] FROM [DOCUMENTFILE] WHERE [Id_File]=@p0", id))
                files.Add(DataBaseLib.Location.DataFilesPath() + "file" + r[0] + ".f");
            foreach (object[] r in DataBaseLib.DB.Rows("SELECT [Id] FROM [DOCUMENTPDF] WHERE [Id_File]=@p0", id))
                files.Add(DataBaseLib.Location.DataPdfFilesPath() + r[0] + ".f");
            foreach (object[] r in DataBaseLib.DB.Rows("SELECT [Id] FROM [PEOPLE] WHERE [Id_File]=@p0", id))
                files.Add(DataBaseLib.Location.ImageFileName(DataBaseLib.DataTags.People.ToString(), Convert.ToInt32(r[0]), false));

            foreach (string table in DataBaseLib.DB.Tools.GetTableList())
            {
                List<string> cols = DataBaseLib.DB.Tools.Columns(table);
                if (cols.Exists(c => c.Equals("Id_File", StringComparison.OrdinalIgnoreCase)))
                    DataBaseLib.DB.Exec("DELETE FROM [" + table + "] WHERE [Id_File]=@p0", id);
                else if (cols.Exists(c => c.Equals("USERID", StringComparison.OrdinalIgnoreCase)))
                    DataBaseLib.DB.Exec("DELETE FROM [" + table + "] WHERE [USERID]=@p0", id);
            }
            DataBaseLib.DB.Exec("DELETE FROM [USERFILE] WHERE [Id]=@p0", id);

            foreach (string file in files) Files.DeleteExistingFile(file);
        }

        // One entry per file (Tag = its Id), the auto-open one checked.
        public static void AddFileItemInAutoOpenMenu(ToolStripMenuItem menu, EventHandler handler)
        {
            menu.DropDownItems.Clear();
            foreach (object[] r in DataBaseLib.DB.Rows("SELECT [Id], [Title], [AutoOpen] FROM [USERFILE] ORDER BY [Title], [Id]"))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(r[1].ToString(), null, handler);
                item.Tag = Convert.ToInt32(r[0]);
                item.Checked = r[2] != DBNull.Value && Convert.ToBoolean(r[2]);
                menu.DropDownItems.Add(item);
            }
        }

        // The clicked file becomes the one opened at start; clicking the checked one clears it.
        public static void AutoOpenClick(object sender)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null || item.Tag == null) return;
            if (item.Checked)
                DataBaseLib.DB.Exec("UPDATE [USERFILE] SET [AutoOpen]=0");
            else
                DataBaseLib.DB.Exec("UPDATE [USERFILE] SET [AutoOpen]=([Id]=@p0)", Convert.ToInt32(item.Tag));
        }
    }

    public static class Files
    {
        // Backslash paths from the code work on Unix too.
        internal static string Native(string path)
        {
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }
        public static void DeleteAllFilesInDir(string dir, string mask)
        {
            dir = Native(dir);
            if (!Directory.Exists(dir)) return;
            foreach (string file in Directory.GetFiles(dir, mask)) File.Delete(file);
        }
        public static void DeleteExistingFile(string file)
        {
            file = Native(file);
            if (File.Exists(file)) File.Delete(file);
        }
        public static void Copy(string source, string dest, bool overwrite)
        {
            File.Copy(Native(source), Native(dest), overwrite);
        }
    }

    public static class Directories
    {
        public static string AddAntiSlashAtEndPath(string path)
        {
            if (path.EndsWith("\\") || path.EndsWith("/")) return path;
            return path + Path.DirectorySeparatorChar;
        }
    }

    public static class DatesTimes
    {
        public static bool TestDateStr(string value)
        {
            DateTime d;
            return DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d);
        }
    }

    public static class Disk
    {
        // True when the drive (letter or path) is removable.
        public static bool IsUsb(string drive)
        {
            try { return new DriveInfo(drive).DriveType == DriveType.Removable; }
            catch (Exception) { return false; }
        }
    }

    public static class Strings
    {
        public static bool IsNumeric(string value)
        {
            decimal d;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d);
        }

        // Escapes a value for a SQL string literal.
        public static string DoubleQuote(string value)
        {
            return value.Replace("'", "''");
        }

        public static string AccentReplace(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        // Characters not valid in a file name (on Windows too), spaces and quotes become '_'.
        public static string SpecCharReplaceByUnderScore(string value)
        {
            StringBuilder sb = new StringBuilder(value);
            for (int i = 0; i < sb.Length; i++)
                if ("\\/:*?\"<>| '".IndexOf(sb[i]) >= 0 || Array.IndexOf(Path.GetInvalidFileNameChars(), sb[i]) >= 0) sb[i] = '_';
            return sb.ToString();
        }

        public static class Format
        {
            // Caption of a person: the company, else "civility name forename", then the code in
            // brackets; "Sans titre" when there is nothing.
            public static string Identity(string code, string company, string civility, string name, string forename)
            {
                string ident = company.Trim();
                if (ident == "")
                    ident = string.Join(" ", new[] { civility.Trim(), name.Trim(), forename.Trim() }).Trim().Replace("  ", " ");
                if (code.Trim() != "")
                    ident = ident == "" ? code.Trim() : ident + " (" + code.Trim() + ")";
                return ident == "" ? "Sans titre" : ident;
            }
        }
    }

    // A list of "key=value" lines.
    public class StringsList : IDisposable
    {
        public List<string> Lines = new List<string>();

        // The value of the first "key=..." line, "" when there is none.
        public string GetValue(string key)
        {
            foreach (string line in Lines)
                if (line.StartsWith(key + "=")) return line.Substring(key.Length + 1);
            return "";
        }
        public override string ToString() { return string.Join("\r\n", Lines); }
        public void Dispose() { Lines.Clear(); }
    }

    public static class StringsArray
    {
        public static string ToString(string[] lines) { return string.Join("\r\n", lines); }
        public static string[] RemoveEmptyString(string[] lines) { return Array.FindAll(lines, s => !string.IsNullOrEmpty(s)); }
    }

    public static class Tree
    {
        private static TreeNode Search(TreeNodeCollection nodes, string name, string tag, bool recursive)
        {
            foreach (TreeNode n in nodes)
            {
                if ((name == null || n.Name == name) && n.Tag != null && n.Tag.ToString() == tag) return n;
                if (recursive)
                {
                    TreeNode found = Search(n.Nodes, name, tag, true);
                    if (found != null) return found;
                }
            }
            return null;
        }

        // The child (or, when recursive, descendant) of parent with that Name and Tag.
        public static TreeNode SearchNameInNodes(TreeNode parent, string name, string tag, bool recursive)
        {
            return parent == null ? null : Search(parent.Nodes, name, tag, recursive);
        }
        public static TreeNode SearchInNodes(TreeNode parent, string key, string tag, bool recursive)
        {
            return parent == null ? null : Search(parent.Nodes, key, tag, recursive);
        }
        // The top-level node (or, when recursive, any node) whose Tag is tag.
        public static TreeNode FindNodeFromTag(TreeView tree, string tag, bool recursive)
        {
            return Search(tree.Nodes, null, tag, recursive);
        }
        public static TreeNode GetRoot(TreeNode node)
        {
            while (node != null && node.Parent != null) node = node.Parent;
            return node;
        }

        // Id -> "A\B\C" for every row of a TREE_* table of a file. Rows are in NodePos order
        // (depth first); a node's parent is the nearest earlier node with a lower NodeLevel.
        private static List<KeyValuePair<int, string>> Paths(int idFile, string table)
        {
            List<KeyValuePair<int, string>> result = new List<KeyValuePair<int, string>>();
            Stack<KeyValuePair<int, string>> stack = new Stack<KeyValuePair<int, string>>();   // level, path
            foreach (object[] r in DataBaseLib.DB.Rows("SELECT [Id], [NodeTitle], [NodeLevel] FROM [" + table + "] WHERE [Id_File]=@p0 ORDER BY [NodePos], [Id]", idFile))
            {
                int level = r[2] == DBNull.Value ? 0 : Convert.ToInt32(r[2]);
                while (stack.Count > 0 && stack.Peek().Key >= level) stack.Pop();
                string path = (stack.Count > 0 ? stack.Peek().Value + "\\" : "") + r[1].ToString().Trim();
                stack.Push(new KeyValuePair<int, string>(level, path));
                result.Add(new KeyValuePair<int, string>(Convert.ToInt32(r[0]), path));
            }
            return result;
        }

        public static string GetPathFromId(int idFile, string table, int id)
        {
            foreach (KeyValuePair<int, string> p in Paths(idFile, table))
                if (p.Key == id) return p.Value;
            return "";
        }

        // -1 when no node has that path (compared without case).
        public static int GetIdFromPath(int idFile, string table, string path)
        {
            foreach (KeyValuePair<int, string> p in Paths(idFile, table))
                if (string.Equals(p.Value, path.Trim(), StringComparison.OrdinalIgnoreCase)) return p.Key;
            return -1;
        }
    }

    public static class Resources
    {
        // The embedded image whose manifest name ends with name, from the calling or entry
        // assembly (e.g. "Resources.Images.Tree.item.png"); null when there is none.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetImageResource(string name)
        {
            foreach (Assembly asm in new[] { Assembly.GetCallingAssembly(), Assembly.GetEntryAssembly() })
            {
                if (asm == null) continue;
                foreach (string res in asm.GetManifestResourceNames())
                    if (res.EndsWith(name, StringComparison.OrdinalIgnoreCase))
                        using (Stream s = asm.GetManifestResourceStream(res))
                            return new Bitmap(Image.FromStream(s));
            }
            return null;
        }
    }

    public static class WinForm
    {
        public static Color MainColor { get; set; } = SystemColors.Control;

        // Shows menu at (dx, dy) from the clicked control's top-left corner: (x, y) is the click
        // in owner's client coordinates and e the same click in the clicked control's.
        public static void ShowMenu(int dx, int dy, Control owner, ContextMenuStrip menu, MouseEventArgs e, int x, int y)
        {
            menu.Show(owner, new Point(x - e.X + dx, y - e.Y + dy));
        }

        public static int MenuHeight(ContextMenuStrip menu)
        {
            return menu.GetPreferredSize(Size.Empty).Height;
        }

        // Moves a rectangle so it lies inside the working area of its screen.
        public static Point ReplaceInWorkingArea(Point location, Size size)
        {
            Rectangle wa = Screen.FromPoint(location).WorkingArea;
            int x = Math.Max(wa.Left, Math.Min(location.X, wa.Right - size.Width));
            int y = Math.Max(wa.Top, Math.Min(location.Y, wa.Bottom - size.Height));
            return new Point(x, y);
        }
    }

    public static class Culture
    {
        public static string CurrencySymbolString { get; set; } = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
    }

    public static class Event
    {
        public static DateTime LastClick { get; set; } = DateTime.Now;
    }

    public static class Messages
    {
        // "Please wait" window, shown by the constructor; the caller hides and disposes it.
        public class Wait : Form
        {
            public Wait(string message, Form parent)
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                ControlBox = false;
                ShowInTaskbar = false;
                Text = "";
                Size = new Size(300, 80);
                Controls.Add(new Label { Name = "Lab_Message", Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                if (parent != null && parent.Visible)
                {
                    StartPosition = FormStartPosition.Manual;
                    Location = new Point(parent.Left + (parent.Width - Width) / 2, parent.Top + (parent.Height - Height) / 2);
                    Show(parent);
                }
                else
                {
                    StartPosition = FormStartPosition.CenterScreen;
                    Show();
                }
                Refresh();
            }
        }
    }

    public static class DataList
    {
        // <Columns><Column name='ItemCode'>ASC</Column>...</Columns>
        public static string GetDefaultSortXml(string[,] fields)
        {
            string xml = "<Columns>\n";
            for (int i = 0; i < fields.GetLength(0); i++)
                xml += "<Column name='" + fields[i, 0] + "'>" + fields[i, 1] + "</Column>\n";
            return xml + "</Columns>\n";
        }

        // <Columns><Column name='ItemCode'></Column>...</Columns>
        public static string GetDefaultColumnsXml(string[] aliases)
        {
            string xml = "<Columns>\n";
            foreach (string alias in aliases) xml += "<Column name='" + alias + "'></Column>\n";
            return xml + "</Columns>\n";
        }
    }

    public static class Dialog
    {
        // Caption of the OK button of these dialogs.
        public static string BtnText { get; private set; } = "Ok";

        public static bool ConfirmMsg(string title, string msg)
        {
            FlowLayoutPanel buttons;
            using (Form f = Box.Make(title, msg, null, out buttons))
            {
                Box.AddButton(f, buttons, "Btn_No", "Non", DialogResult.No);
                Box.AddButton(f, buttons, "Btn_Yes", "Oui", DialogResult.Yes);
                return f.ShowDialog() == DialogResult.Yes;
            }
        }

        // Asks only when the open file's option ConfirmMsg/key is on (the default).
        public static bool ConfirmMsg(string title, string msg, string key)
        {
            if (!DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", key, true)) return true;
            return ConfirmMsg(title, msg);
        }

        // Product name, version, copyright, contact, web site (a link).
        public static void AboutBox()
        {
            FlowLayoutPanel buttons;
            string text = AppLib.SoftwareDesc.SoftName + "\nVersion " + AppLib.SoftwareDesc.GetShortVersionString() +
                          "\n" + AppLib.SoftwareDesc.GetCopyrightString() + "\nContact : " + AppLib.SoftwareDesc.Email;
            LinkLabel web = new LinkLabel { Name = "Link_WebSite", Text = AppLib.SoftwareDesc.WebSite, AutoSize = true };
            web.LinkClicked += (s, e) => ProcessExe.Web(AppLib.SoftwareDesc.WebSite);
            using (Form f = Box.Make("À propos de " + AppLib.SoftwareDesc.SoftName, text, web, out buttons))
            {
                Box.AddButton(f, buttons, "Btn_Ok", BtnText, DialogResult.OK);
                f.ShowDialog();
            }
        }

        private static string PropertiesKey { get { return AppLib.AppData.SoftwareRegKey + "\\Config\\Properties"; } }

        // Where the data is, unless HideDataBaseLocationInfoMsg is set (ticking the box sets it).
        public static void DataBaseLocationInfoMsg()
        {
            if (RegistryLib.Value.Read(PropertiesKey, "HideDataBaseLocationInfoMsg", false)) return;
            if (Box.Info("Information", "Vos données sont enregistrées dans le fichier :\n" + DataBaseLib.Location.DataBasePath(), true))
                RegistryLib.Value.Write(PropertiesKey, "HideDataBaseLocationInfoMsg", true);
        }

        // Backup reminder, unless HideDataBaseBackupInfoMsg is set.
        public static void DataBaseBackupInfoMsg()
        {
            if (RegistryLib.Value.Read(PropertiesKey, "HideDataBaseBackupInfoMsg", false)) return;
            if (Box.Info("Information", "Pensez à sauvegarder régulièrement vos données (menu Outils, Sauvegarde).\nDossier des sauvegardes :\n" + DataBaseLib.Location.DataBackupPath(), true))
                RegistryLib.Value.Write(PropertiesKey, "HideDataBaseBackupInfoMsg", true);
        }
    }

    // Opens pages, files and programs through the system.
    public static class ProcessExe
    {
        private static bool OnUnix { get { return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX; } }

        private static string Which(string program)
        {
            foreach (string dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
                if (dir != "" && File.Exists(Path.Combine(dir, program))) return Path.Combine(dir, program);
            return null;
        }

        private static void Start(ProcessStartInfo psi, string what)
        {
            try { Process.Start(psi); }
            catch (Exception e) { Box.Info("Erreur", "Impossible d'ouvrir " + what + "\n" + e.Message, false); }
        }

        // Opens a document or URL with the system's opener (xdg-open on Unix).
        private static void Open(string target)
        {
            if (!OnUnix) { Start(new ProcessStartInfo(target) { UseShellExecute = true }, target); return; }
            string opener = Which("xdg-open");
            if (opener == null)
                Box.Info("Erreur", "Aucun programme n'est disponible pour ouvrir :\n" + target, false);
            else
                Start(new ProcessStartInfo(opener, "\"" + target + "\"") { UseShellExecute = false }, target);
        }

        public static void Web(string url) { Open(url); }

        // The manual is the file named after the program, with .pdf, beside it.
        public static void Manual()
        {
            string exe = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location;
            string manual = Path.ChangeExtension(exe, ".pdf");
            if (File.Exists(manual)) Open(manual);
            else Box.Info("Erreur", "Le manuel est introuvable :\n" + manual, false);
        }

        // Starts file (a .exe runs under mono when not on Windows) in dir with args.
        public static void ShellExecute(string file, string dir, string args)
        {
            file = Files.Native(file); dir = Files.Native(dir);
            if (OnUnix && file.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                Start(new ProcessStartInfo(Which("mono") ?? "mono", "\"" + file + "\" " + args) { WorkingDirectory = dir, UseShellExecute = false }, file);
            else if (OnUnix && args == "")
                Open(file);
            else
                Start(new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = !OnUnix }, file);
        }
    }

    // Alias targets only (ItemAlarmList.Designer.cs).
    public static class Colors { }
    public static class Numeric { }
}
