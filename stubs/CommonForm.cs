// Replacement for the maker's absent CommonForm library: its forms (splash, gauge, backup log,
// duplication, category/location tree managers, dossiers, data location, number to words,
// import/export field lists, keyword search setting, reporting viewer, scanner settings, warning
// message) and the CommonForm.Dialog namespace of static wrappers. Small plain WinForms forms.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
    // Layout helpers shared by the forms.
    internal static class Ui
    {
        internal static T Add<T>(Control parent, T c, int x, int y, int w, int h, string text = null) where T : Control
        {
            c.SetBounds(x, y, w, h);
            if (text != null) c.Text = text;
            parent.Controls.Add(c);
            return c;
        }
        internal static void Dialog(Form f, string title, int w, int h)
        {
            f.Text = title;
            f.ClientSize = new Size(w, h);
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.StartPosition = FormStartPosition.CenterParent;
            f.MaximizeBox = false; f.MinimizeBox = false; f.ShowInTaskbar = false;
        }
        internal static Button OkCancel(Form f, string okText = "OK")
        {
            int w = f.ClientSize.Width, h = f.ClientSize.Height;
            Button ok = Add(f, new Button(), w - 180, h - 34, 80, 26, okText), cancel = Add(f, new Button(), w - 92, h - 34, 80, 26, "Annuler");
            cancel.DialogResult = DialogResult.Cancel;
            f.AcceptButton = ok; f.CancelButton = cancel;
            return ok;
        }
    }

    // Fields of a data model (ItemFields.xml, PeopleFields.xml): the root's children, named by their Name attribute
    // or element; their other properties are read with XmlLib.DataBaseModel.GetData.
    internal static class FieldsModel
    {
        internal static List<string> Names(string xml)
        {
            List<string> l = new List<string>();
            foreach (XmlElement e in XmlLib.Doc.Children(XmlLib.Doc.Parse(xml)))
            {
                string n = XmlLib.Doc.Prop(e, "Name");
                if (n != "" && !l.Contains(n)) l.Add(n);
            }
            return l;
        }
        internal static string Get(string xml, string name, string prop) { return XmlLib.DataBaseModel.GetData(xml, "Name", prop, name); }
        internal static string Title(string xml, string name)
        {
            string t = Get(xml, name, "Title");
            return t == "" ? name : t;
        }
        internal static string Esc(string s) { return System.Security.SecurityElement.Escape(s); }
    }

    // A field shown in a list: its alias, displayed by its title.
    public class FieldItem
    {
        public string Name, Title;
        public FieldItem(string name, string title) { Name = name; Title = title; }
        public override string ToString() { return Title; }
    }

    public class Splash : Form
    {
        public ProgressBar Gauge = new ProgressBar();
        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 160);
            BackColor = Color.White;
            ShowInTaskbar = false;
            Ui.Add(this, Gauge, 20, 128, 380, 16);
            // The texts are drawn by the form itself: while fMain loads, no message loop runs to paint child labels.
            Font title = new Font(Font.FontFamily, 16, FontStyle.Bold);
            TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            Paint += (s, e) =>
            {
                e.Graphics.DrawRectangle(Pens.Gray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                TextRenderer.DrawText(e.Graphics, AppLib.SoftwareDesc.GetTitle(), title, new Rectangle(10, 20, 400, 80), Color.Black, center);
                TextRenderer.DrawText(e.Graphics, "Chargement en cours, veuillez patienter...", Font, new Rectangle(10, 100, 400, 20), Color.Black, center);
            };
        }
    }

    public class GaugeForm : Form
    {
        public Panel Pan_Top = new Panel(), Pan_ProgressBar1 = new Panel(), Pan_Middle = new Panel(), Pan_ProgressBar2 = new Panel(), Pan_Bottom = new Panel();
        public Label Lab_Info1 = new Label(), Lab_Info2 = new Label(), Lab_Info3 = new Label(), Lab_Info4 = new Label();
        public ProgressBar ProgressBar1 = new ProgressBar();
        public GaugeForm()
        {
            Ui.Dialog(this, "Traitement en cours", 420, 150);
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Lab_Info1.Text = "Traitement en cours...";
            Lab_Info3.Text = "Veuillez patienter.";
            Place(Pan_Bottom, 44, Lab_Info3, Lab_Info4);
            Place(Pan_ProgressBar2, 28);
            Place(Pan_Middle, 24, Lab_Info2);
            Place(Pan_ProgressBar1, 28, ProgressBar1);
            Place(Pan_Top, 24, Lab_Info1);
        }
        // The window fits the panels left visible by the caller.
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ClientSize = new Size(ClientSize.Width, Controls.OfType<Panel>().Where(p => p.Visible).Sum(p => p.Height) + 8);
        }
        void Place(Panel p, int h, params Control[] cs)
        {
            p.Dock = DockStyle.Top; p.Height = h; p.Padding = new Padding(10, 4, 10, 4);
            foreach (Control c in Enumerable.Reverse(cs)) { c.Dock = DockStyle.Top; c.Height = Math.Min(20, h - 8); p.Controls.Add(c); }
            Controls.Add(p);
        }
    }

    public class BackupLog : Form
    {
        public DataGridView Grid = new DataGridView();
        public BackupLog()
        {
            Ui.Dialog(this, "Journal des sauvegardes", 640, 360);
            Ui.Add(this, Grid, 10, 10, 620, 300);
            Grid.ReadOnly = true; Grid.AllowUserToAddRows = false; Grid.RowHeadersVisible = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Button close = Ui.Add(this, new Button(), 550, 322, 80, 26, "Fermer");
            close.DialogResult = DialogResult.Cancel; CancelButton = close;
            Load += (s, e) => Grid.DataSource = DataBaseLib.DB.Table("SELECT [BackupDate] as [Date], [Operation] as [Opération], [FileName] as [Fichier], [FileSize] as [Taille (octets)], [Comment] as [Commentaire] FROM [BACKUP] ORDER BY [BackupDate] DESC, [Id] DESC");
        }
    }

    public class DuplicateRecord : Form
    {
        public NumericUpDown Ed_Count = new NumericUpDown();
        public CheckedListBox Lst_Items = new CheckedListBox();
        public CheckBox Chk_IncCode = new CheckBox();
        XmlDocument Model = new XmlDocument();
        public DuplicateRecord()
        {
            Ui.Dialog(this, "Duplication", 380, 270);
            Ui.Add(this, new Label(), 10, 14, 200, 20, "Nombre d'exemplaires :");
            Ui.Add(this, Ed_Count, 220, 12, 70, 22);
            Ed_Count.Minimum = 1; Ed_Count.Maximum = 100; Ed_Count.Value = 1;
            Ui.Add(this, new Label(), 10, 44, 360, 20, "Éléments à récupérer :");
            Ui.Add(this, Lst_Items, 10, 64, 360, 120).CheckOnClick = true;
            Ui.Add(this, Chk_IncCode, 10, 192, 360, 22, "Nouveau code pour chaque exemplaire").Checked = true;
            Ui.OkCancel(this).DialogResult = DialogResult.OK;
        }
        // The <Items><Item name='...'><Title/><Checked/></Item></Items> model of the parts to copy.
        public string XmlItemModel
        {
            get
            {
                if (Model.DocumentElement == null) return "";
                int i = 0;
                foreach (XmlElement e in Model.DocumentElement.GetElementsByTagName("Item"))
                {
                    if (e["Checked"] == null) e.AppendChild(Model.CreateElement("Checked"));
                    e["Checked"].InnerText = Lst_Items.GetItemChecked(i++) ? "true" : "false";
                }
                return Model.OuterXml;
            }
            set
            {
                Model.LoadXml(value);
                Lst_Items.Items.Clear();
                foreach (XmlElement e in Model.DocumentElement.GetElementsByTagName("Item"))
                    Lst_Items.Items.Add(e["Title"] != null ? e["Title"].InnerText : e.GetAttribute("name"), e["Checked"] != null && e["Checked"].InnerText.Trim().ToLower() == "true");
            }
        }
        public int Count { get { return (int)Ed_Count.Value; } }
        public bool IncCode { get { return Chk_IncCode.Checked; } }
    }

    // Editor of a TREE_CATEGORY / TREE_LOCATION tree of the open dossier.
    public class TreeManager : Form
    {
        public TreeView Tree = new TreeView();
        public TextBox Ed_Title = new TextBox();
        public Button Btn_Add, Btn_Delete, Btn_Ok;
        public List<int> DeletedIds = new List<int>();
        readonly string Table, ConfirmKey;

        public TreeManager(string table, string title, string confirmKey)
        {
            Table = table; ConfirmKey = confirmKey;
            Ui.Dialog(this, title, 460, 420);
            Ui.Add(this, Tree, 10, 10, 300, 330);
            Tree.HideSelection = false;
            Ui.Add(this, new Label(), 10, 348, 60, 20, "Titre :");
            Ui.Add(this, Ed_Title, 70, 346, 240, 22);
            Btn_Add = Ui.Add(this, new Button(), 320, 10, 130, 26, "Ajouter");
            Ui.Add(this, new Button(), 320, 40, 130, 26, "Sous-élément").Click += (s, e) => AddNode(true);
            Btn_Delete = Ui.Add(this, new Button(), 320, 70, 130, 26, "Supprimer");
            Ui.Add(this, new Button(), 320, 110, 130, 26, "Monter").Click += (s, e) => MoveNode(-1);
            Ui.Add(this, new Button(), 320, 140, 130, 26, "Descendre").Click += (s, e) => MoveNode(1);
            Ui.Add(this, new Button(), 320, 170, 130, 26, "Niveau supérieur").Click += (s, e) => Outdent();
            Ui.Add(this, new Button(), 320, 200, 130, 26, "Niveau inférieur").Click += (s, e) => Indent();
            Btn_Ok = Ui.OkCancel(this);
            Tree.AfterSelect += (s, e) => { Ed_Title.Text = e.Node.Text; };
            Ed_Title.TextChanged += (s, e) => { if (Tree.SelectedNode != null) Tree.SelectedNode.Text = Ed_Title.Text; };
            Btn_Add.Click += (s, e) => AddNode(false);
            Btn_Delete.Click += (s, e) => DeleteNode();
            Btn_Ok.Click += (s, e) => { Save(); DialogResult = DialogResult.OK; };
            LoadTree();
        }

        void LoadTree()
        {
            List<TreeNode> last = new List<TreeNode>();
            foreach (DataRow r in DataBaseLib.DB.Table("SELECT [Id], [NodeTitle], [NodeLevel] FROM [" + Table + "] WHERE [Id_File]=@p0 ORDER BY [NodePos], [Id]", AppLib.AppData.Id_File).Rows)
            {
                int level = r["NodeLevel"] == DBNull.Value ? 0 : Math.Max(0, Convert.ToInt32(r["NodeLevel"]));
                if (level > last.Count) level = last.Count;
                TreeNode n = new TreeNode(Convert.ToString(r["NodeTitle"])) { Tag = Convert.ToInt32(r["Id"]) };
                (level == 0 ? Tree.Nodes : last[level - 1].Nodes).Add(n);
                if (last.Count > level) last.RemoveRange(level, last.Count - level);
                last.Add(n);
            }
            Tree.ExpandAll();
        }

        static TreeNodeCollection Siblings(TreeNode n) { return n.Parent == null ? n.TreeView.Nodes : n.Parent.Nodes; }

        void Select(TreeNode n) { Tree.SelectedNode = n; Ed_Title.Text = n.Text; Ed_Title.Focus(); Ed_Title.SelectAll(); }

        void AddNode(bool child)
        {
            TreeNode n = new TreeNode("Nouvel élément") { Tag = -1 }, sel = Tree.SelectedNode;
            if (sel == null) Tree.Nodes.Add(n);
            else if (child) { sel.Nodes.Add(n); sel.Expand(); }
            else Siblings(sel).Insert(sel.Index + 1, n);
            Select(n);
        }

        void DeleteNode()
        {
            TreeNode n = Tree.SelectedNode;
            if (n == null) return;
            if (!CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de « " + n.Text + " » et de ses sous-éléments ?", ConfirmKey)) return;
            Collect(n);
            n.Remove();
        }
        void Collect(TreeNode n)
        {
            if ((int)n.Tag != -1) DeletedIds.Add((int)n.Tag);
            foreach (TreeNode c in n.Nodes) Collect(c);
        }

        void MoveNode(int delta)
        {
            TreeNode n = Tree.SelectedNode;
            if (n == null) return;
            TreeNodeCollection sib = Siblings(n);
            int i = n.Index + delta;
            if (i < 0 || i >= sib.Count) return;
            n.Remove(); sib.Insert(i, n); Tree.SelectedNode = n;
        }
        void Outdent()
        {
            TreeNode n = Tree.SelectedNode;
            if (n == null || n.Parent == null) return;
            TreeNode p = n.Parent;
            n.Remove(); Siblings(p).Insert(p.Index + 1, n); Tree.SelectedNode = n;
        }
        void Indent()
        {
            TreeNode n = Tree.SelectedNode;
            if (n == null || n.PrevNode == null) return;
            TreeNode p = n.PrevNode;
            n.Remove(); p.Nodes.Add(n); p.Expand(); Tree.SelectedNode = n;
        }

        // Writes the tree back: depth-first NodePos, NodeLevel (0 = top), NodeIndex among the
        // siblings and the backslash NodeFullPath; then deletes the removed nodes.
        public void Save()
        {
            int pos = 0;
            Action<TreeNodeCollection, int, string> walk = null;
            walk = (nodes, level, parentPath) =>
            {
                foreach (TreeNode n in nodes)
                {
                    if (n.Text.Trim() == "") n.Text = "Sans titre";
                    string title = n.Text.Trim(), path = parentPath == "" ? title : parentPath + "\\" + title;
                    if ((int)n.Tag == -1)
                        n.Tag = DataBaseLib.DB.Insert("INSERT INTO [" + Table + "] ([Id_File], [Add_Date], [Mod_Date], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeFullPath]) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, @p5, @p6)",
                                          AppLib.AppData.Id_File, DateTime.Now, title, level, n.Index, pos, path);
                    else
                        DataBaseLib.DB.Exec("UPDATE [" + Table + "] SET [Mod_Date]=@p0, [NodeTitle]=@p1, [NodeLevel]=@p2, [NodeIndex]=@p3, [NodePos]=@p4, [NodeFullPath]=@p5 WHERE [Id]=@p6",
                                DateTime.Now, title, level, n.Index, pos, path, (int)n.Tag);
                    pos++;
                    walk(n.Nodes, level + 1, path);
                }
            };
            walk(Tree.Nodes, 0, "");
            foreach (int id in DeletedIds) DataBaseLib.DB.Command.DeleteRecord("[" + Table + "]", id);
        }

        internal static bool ShowDialog(string table, string title, string confirmKey, ref List<int> deletedIds)
        {
            if (AppLib.AppData.Id_File == -1) return false;
            using (TreeManager f = new TreeManager(table, title, confirmKey))
            {
                if (f.ShowDialog() != DialogResult.OK) return false;
                if (deletedIds == null) deletedIds = new List<int>();
                deletedIds.AddRange(f.DeletedIds);
                return true;
            }
        }
    }

    public static class CategoryManagerTreeMethode
    {
        public static bool ShowDialog(ref List<int> deletedIds)
        {
            return TreeManager.ShowDialog("TREE_CATEGORY", "Catégories", "Delete_Category", ref deletedIds);
        }
    }

    public static class LocationManagerTreeMethode
    {
        public static bool ShowDialog(ref List<int> deletedIds)
        {
            return TreeManager.ShowDialog("TREE_LOCATION", "Localisations", "Delete_Location", ref deletedIds);
        }
    }

    // Creates (Id -1) or edits a dossier (USERFILE row).
    public class EnterUserFile : Form
    {
        public int Id;
        public TextBox Ed_Title = new TextBox(), Ed_Password = new TextBox(), Ed_Comment = new TextBox();
        public CheckBox Chk_AutoOpen = new CheckBox();
        public Button Btn_Ok;
        public EnterUserFile(int id)
        {
            Id = id;
            Ui.Dialog(this, id == -1 ? "Créer un dossier" : "Modifier le dossier", 400, 260);
            Ui.Add(this, new Label(), 10, 14, 110, 20, "Titre :");
            Ui.Add(this, Ed_Title, 120, 12, 270, 22);
            Ui.Add(this, new Label(), 10, 44, 110, 20, "Mot de passe :");
            Ui.Add(this, Ed_Password, 120, 42, 270, 22).UseSystemPasswordChar = true;
            Ui.Add(this, new Label(), 10, 74, 110, 20, "Commentaire :");
            Ui.Add(this, Ed_Comment, 120, 72, 270, 100).Multiline = true;
            Ui.Add(this, Chk_AutoOpen, 120, 180, 270, 22, "Ouvrir ce dossier au démarrage");
            Btn_Ok = Ui.OkCancel(this);
            Btn_Ok.Click += (s, e) => Ok();
            if (id != -1)
                foreach (DataRow r in DataBaseLib.DB.Table("SELECT [Title], [Password], [Comment], [AutoOpen] FROM [USERFILE] WHERE [Id]=@p0", id).Rows)
                {
                    Ed_Title.Text = Convert.ToString(r["Title"]);
                    Stored = Convert.ToString(r["Password"]);
                    Ed_Password.Text = Loaded = UnCrypt(Stored);
                    Ed_Comment.Text = Convert.ToString(r["Comment"]);
                    Chk_AutoOpen.Checked = r["AutoOpen"] != DBNull.Value && Convert.ToBoolean(r["AutoOpen"]);
                }
        }
        string Stored = "", Loaded = "";
        static string UnCrypt(string s)
        {
            try { return EncryptionLib.CryptoString.UnCrypt(s); }
            catch (Exception) { return ""; }
        }

        void Ok()
        {
            if (Ed_Title.Text.Trim() == "")
            {
                CommonLib.Box.Info("Information", "Le titre du dossier est obligatoire.", false);
                Ed_Title.Focus();
                return;
            }
            string pwd = Id != -1 && Ed_Password.Text == Loaded && Loaded != "" ? Stored : EncryptionLib.CryptoString.EnCrypt(Ed_Password.Text);
            if (Id == -1)
                Id = DataBaseLib.DB.Insert("INSERT INTO [USERFILE] ([Delete], [Add_Date], [Mod_Date], [Title], [Password], [Comment], [AutoOpen]) VALUES (0, @p0, @p0, @p1, @p2, @p3, @p4)",
                               DateTime.Now, Ed_Title.Text.Trim(), pwd, Ed_Comment.Text, Chk_AutoOpen.Checked);
            else
                DataBaseLib.DB.Exec("UPDATE [USERFILE] SET [Mod_Date]=@p0, [Title]=@p1, [Password]=@p2, [Comment]=@p3, [AutoOpen]=@p4 WHERE [Id]=@p5",
                        DateTime.Now, Ed_Title.Text.Trim(), pwd, Ed_Comment.Text, Chk_AutoOpen.Checked, Id);
            if (Chk_AutoOpen.Checked) DataBaseLib.DB.Exec("UPDATE [USERFILE] SET [AutoOpen]=0 WHERE [Id]<>@p0", Id);
            DialogResult = DialogResult.OK;
        }
    }

    // Lists the dossiers; OK opens the chosen one (its password is asked by UserFile.Open).
    public class OpenUserFile : Form
    {
        public ListBox Lst_Files = new ListBox();
        public OpenUserFile()
        {
            Ui.Dialog(this, "Ouvrir un dossier", 360, 300);
            Ui.Add(this, new Label(), 10, 10, 340, 20, "Dossiers :");
            Ui.Add(this, Lst_Files, 10, 30, 340, 220);
            Ui.OkCancel(this, "Ouvrir").Click += (s, e) => Ok();
            foreach (DataRow r in DataBaseLib.DB.Table("SELECT [Id], [Title] FROM [USERFILE] ORDER BY [Title], [Id]").Rows)
                Lst_Files.Items.Add(new FieldItem(Convert.ToString(r["Id"]), Convert.ToString(r["Title"])));
            if (Lst_Files.Items.Count > 0) Lst_Files.SelectedIndex = 0;
            Lst_Files.DoubleClick += (s, e) => Ok();
        }
        public int SelectedId { get { return Lst_Files.SelectedItem == null ? -1 : Convert.ToInt32(((FieldItem)Lst_Files.SelectedItem).Name); } }
        void Ok()
        {
            int id = SelectedId;
            if (id == -1) return;
            if (!CommonLib.UserFile.Open(id)) return;
            AppLib.AppData.Id_File = id;
            DialogResult = DialogResult.OK;
        }
    }

    // Turns a number into French words (euros and centimes).
    public class NumberToWords : Form
    {
        public NumberToWords()
        {
            TextBox number = new TextBox(), words = new TextBox();
            Ui.Dialog(this, "Nombre en lettres", 440, 200);
            Ui.Add(this, new Label(), 10, 14, 140, 20, "Montant (en euros) :");
            Ui.Add(this, number, 150, 12, 280, 22);
            Ui.Add(this, new Label(), 10, 44, 140, 20, "En lettres :");
            Ui.Add(this, words, 10, 64, 420, 90);
            words.Multiline = true; words.ReadOnly = true;
            Button copy = Ui.Add(this, new Button(), 260, 166, 80, 26, "Copier");
            Button close = Ui.Add(this, new Button(), 350, 166, 80, 26, "Fermer");
            close.DialogResult = DialogResult.Cancel; CancelButton = close;
            copy.Click += (s, e) => { if (words.Text != "") Clipboard.SetText(words.Text); };
            number.TextChanged += (s, e) =>
            {
                decimal v;
                string t = number.Text.Replace(" ", "").Replace("\u00A0", "").Replace(".", ",");
                words.Text = decimal.TryParse(t, NumberStyles.Number, CultureInfo.GetCultureInfo("fr-FR"), out v) ? ToWords(v) : "";
            };
        }

        static readonly string[] Units = { "zéro", "un", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf", "dix",
            "onze", "douze", "treize", "quatorze", "quinze", "seize", "dix-sept", "dix-huit", "dix-neuf" };
        static readonly string[] Tens = { "", "", "vingt", "trente", "quarante", "cinquante", "soixante" };

        // 0..99; "quatre-vingts" takes its s only at the end of the number.
        static string Below100(int n, bool last)
        {
            if (n < 20) return Units[n];
            int t = n / 10, u = n % 10;
            if (t == 7 || t == 9) return (t == 7 ? "soixante" : "quatre-vingt") + (n == 71 ? " et " : "-") + Units[10 + u];
            if (t == 8) return u == 0 ? (last ? "quatre-vingts" : "quatre-vingt") : "quatre-vingt-" + Units[u];
            return Tens[t] + (u == 0 ? "" : u == 1 ? " et un" : "-" + Units[u]);
        }
        static string Below1000(int n, bool last)
        {
            int h = n / 100, r = n % 100;
            string s = h == 0 ? "" : h == 1 ? "cent" : Units[h] + " cent" + (r == 0 && last ? "s" : "");
            return r == 0 ? s : (s == "" ? "" : s + " ") + Below100(r, last);
        }
        public static string Words(long n)
        {
            if (n == 0) return "zéro";
            List<string> p = new List<string>();
            long[] scale = { 1000000000000, 1000000000, 1000000 };
            string[] name = { "billion", "milliard", "million" };
            for (int i = 0; i < 3; i++)
            {
                long g = n / scale[i] % 1000;
                if (g > 0) p.Add(Below1000((int)g, true) + " " + name[i] + (g > 1 ? "s" : ""));
            }
            int k = (int)(n / 1000 % 1000), rest = (int)(n % 1000);
            if (k == 1) p.Add("mille"); else if (k > 1) p.Add(Below1000(k, false) + " mille");
            if (rest > 0) p.Add(Below1000(rest, true));
            return string.Join(" ", p);
        }
        // The scales stop at "billion": from 10^15 on, a message instead of words.
        public static string ToWords(decimal value)
        {
            decimal v = Math.Round(Math.Abs(value), 2);
            if (v >= 1000000000000000m) return "Nombre trop grand : au plus 999 999 999 999 999,99.";
            long euros = (long)Math.Truncate(v);
            int cents = (int)((v - euros) * 100);
            string s = "";
            if (euros > 0 || cents == 0)
                s = Words(euros) + (euros >= 1000000 && euros % 1000000 == 0 ? " d'euros" : euros > 1 ? " euros" : " euro");
            if (cents > 0) s += (s == "" ? "" : " et ") + Words(cents) + (cents > 1 ? " centimes" : " centime");
            return (value < 0 ? "moins " : "") + s;
        }
    }

    // Asks for a confirmation that must be ticked before "Oui" can be pressed.
    public class WarningCheckYesMsg : Form
    {
        public WarningCheckYesMsg(string text, string caption)
        {
            CheckBox confirm = new CheckBox();
            Ui.Dialog(this, caption, 420, 180);
            Ui.Add(this, new PictureBox(), 10, 14, 32, 32).Image = SystemIcons.Warning.ToBitmap();
            Ui.Add(this, new Label(), 52, 14, 358, 80, text);
            Ui.Add(this, confirm, 52, 100, 358, 22, "Je confirme cette opération");
            Button yes = Ui.Add(this, new Button(), 240, 142, 80, 26, "Oui"), no = Ui.Add(this, new Button(), 330, 142, 80, 26, "Non");
            yes.DialogResult = DialogResult.Yes; no.DialogResult = DialogResult.No;
            yes.Enabled = false; CancelButton = no;
            confirm.CheckedChanged += (s, e) => yes.Enabled = confirm.Checked;
        }
    }

    // Picks the fields to export and writes the rows to a delimited text file.
    public class DataExportSelectFieldsList : Form
    {
        public CheckedListBox Lst_Fields = new CheckedListBox();
        public TextBox Ed_FileName = new TextBox();
        public ComboBox Cmb_Separator = new ComboBox();
        public Button Btn_Ok;
        readonly string Model, IdField, From, Where, OrderBy;
        public DataExportSelectFieldsList(string xmlFieldsModel, string defaultColumnsXml, string idField, string sqlFrom, string where, string orderBy)
        {
            Model = xmlFieldsModel; IdField = idField; From = sqlFrom; Where = where; OrderBy = orderBy;
            Ui.Dialog(this, "Exportation des données", 420, 420);
            Ui.Add(this, new Label(), 10, 10, 400, 20, "Champs à exporter :");
            Ui.Add(this, Lst_Fields, 10, 30, 400, 260).CheckOnClick = true;
            string[] def = XmlLib.DataModel.GetNameList(defaultColumnsXml);
            foreach (string n in FieldsModel.Names(Model))
                if (FieldsModel.Get(Model, n, "Sql") != "") Lst_Fields.Items.Add(new FieldItem(n, FieldsModel.Title(Model, n)), def.Contains(n));
            Ui.Add(this, new Label(), 10, 302, 80, 20, "Fichier :");
            Ui.Add(this, Ed_FileName, 90, 300, 230, 22, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Export.csv"));
            Button browse = Ui.Add(this, new Button(), 330, 299, 80, 24, "Parcourir...");
            browse.Click += (s, e) =>
            {
                using (SaveFileDialog d = new SaveFileDialog { Filter = "Fichiers texte (*.csv;*.txt)|*.csv;*.txt|Tous les fichiers|*.*", FileName = Ed_FileName.Text })
                    if (d.ShowDialog(this) == DialogResult.OK) Ed_FileName.Text = d.FileName;
            };
            Ui.Add(this, new Label(), 10, 334, 80, 20, "Séparateur :");
            Ui.Add(this, Cmb_Separator, 90, 332, 120, 22);
            Separators.Fill(Cmb_Separator);
            Btn_Ok = Ui.OkCancel(this, "Exporter");
            Btn_Ok.Click += (s, e) => { if (Export()) DialogResult = DialogResult.OK; };
        }
        public bool Export()
        {
            List<FieldItem> cols = Lst_Fields.CheckedItems.Cast<FieldItem>().ToList();
            if (cols.Count == 0 || Ed_FileName.Text.Trim() == "")
            {
                CommonLib.Box.Info("Information", "Choisissez au moins un champ et un fichier.", false);
                return false;
            }
            string sep = Separators.Get(Cmb_Separator);
            // A field's ExportSql, when it has one, is what the file gets (e.g. a contract's n-th party).
            string sql = "SELECT " + string.Join(", ", cols.Select(c => (FieldsModel.Get(Model, c.Name, "ExportSql") != "" ? FieldsModel.Get(Model, c.Name, "ExportSql") : FieldsModel.Get(Model, c.Name, "Sql")) + " as [" + c.Name + "]")) + " " + From
                       + " " + DataBaseLib.DB.Clause("WHERE", Where) + " " + DataBaseLib.DB.Clause("GROUP BY", IdField) + " " + DataBaseLib.DB.Clause("ORDER BY", OrderBy);
            DataTable t = DataBaseLib.DB.Table(sql);
            using (StreamWriter w = new StreamWriter(Ed_FileName.Text, false, new UTF8Encoding(true)))
            {
                w.WriteLine(string.Join(sep, cols.Select(c => c.Name)));
                foreach (DataRow r in t.Rows)
                    w.WriteLine(string.Join(sep, t.Columns.Cast<DataColumn>().Select(c => Separators.Text(r[c], sep))));
            }
            return true;
        }
    }

    internal static class Separators
    {
        internal static void Fill(ComboBox c)
        {
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Items.AddRange(new object[] { "Point-virgule (;)", "Tabulation", "Virgule (,)", "Barre (|)" });
            c.SelectedIndex = 0;
        }
        internal static string Get(ComboBox c) { return new[] { ";", "\t", ",", "|" }[Math.Max(0, c.SelectedIndex)]; }
        internal static void Set(ComboBox c, string sep) { int i = Array.IndexOf(new[] { ";", "\t", ",", "|" }, sep); if (i >= 0) c.SelectedIndex = i; }
        // A cell as text: dates without a time as short dates; separators and line breaks become spaces.
        internal static string Text(object v, string sep)
        {
            string s = v == null || v == DBNull.Value ? "" : v is DateTime && ((DateTime)v).TimeOfDay == TimeSpan.Zero ? ((DateTime)v).ToShortDateString() : Convert.ToString(v);
            return (sep == "" ? s : s.Replace(sep, " ")).Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ");
        }
    }

    // Picks a delimited text file and maps its columns to the fields of the model.
    public class DataImportSelectFieldsList : Form
    {
        public TextBox Ed_FileName = new TextBox();
        public ComboBox Cmb_Separator = new ComboBox();
        public DataGridView Grid = new DataGridView();
        public CheckBox Chk_DuplicationCheck = new CheckBox();
        public Button Btn_Ok;
        public string[] Lines = new string[0];
        DataGridViewComboBoxColumn ColSource = new DataGridViewComboBoxColumn { HeaderText = "Colonne du fichier", FlatStyle = FlatStyle.Flat };
        readonly string Model;

        public DataImportSelectFieldsList(string xmlFieldsModel, string separator, bool duplicationCheck)
        {
            Model = xmlFieldsModel;
            Ui.Dialog(this, "Importation des données", 520, 440);
            Ui.Add(this, new Label(), 10, 14, 80, 20, "Fichier :");
            Ui.Add(this, Ed_FileName, 90, 12, 330, 22);
            Button browse = Ui.Add(this, new Button(), 430, 11, 80, 24, "Parcourir...");
            browse.Click += (s, e) =>
            {
                using (OpenFileDialog d = new OpenFileDialog { Filter = "Fichiers texte (*.csv;*.txt)|*.csv;*.txt|Tous les fichiers|*.*" })
                    if (d.ShowDialog(this) == DialogResult.OK) Ed_FileName.Text = d.FileName;
            };
            Ui.Add(this, new Label(), 10, 44, 80, 20, "Séparateur :");
            Ui.Add(this, Cmb_Separator, 90, 42, 140, 22);
            Separators.Fill(Cmb_Separator);
            Separators.Set(Cmb_Separator, separator);
            Ui.Add(this, Grid, 10, 74, 500, 280);
            Grid.AllowUserToAddRows = false; Grid.RowHeadersVisible = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Grid.DataError += (s, e) => { };
            Grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Champ", ReadOnly = true });
            Grid.Columns.Add(ColSource);
            List<string> names = FieldsModel.Names(Model);
            bool flagged = names.Any(n => FieldsModel.Get(Model, n, "Import") == "true");
            foreach (string n in names)
                if (!flagged || FieldsModel.Get(Model, n, "Import") == "true")
                    Grid.Rows[Grid.Rows.Add(FieldsModel.Title(Model, n))].Tag = n;
            Ui.Add(this, Chk_DuplicationCheck, 10, 364, 500, 22, "Ne pas importer les lignes déjà présentes (doublons)").Checked = duplicationCheck;
            Btn_Ok = Ui.OkCancel(this, "Importer");
            Ed_FileName.TextChanged += (s, e) => ReadFile();
            Cmb_Separator.SelectedIndexChanged += (s, e) => ReadFile();
            Btn_Ok.Click += (s, e) =>
            {
                if (Lines.Length < 2) { CommonLib.Box.Info("Information", "Le fichier ne contient aucune donnée à importer.", false); return; }
                DialogResult = DialogResult.OK;
            };
        }

        // Reads the file (first line = column titles) and maps each field to the column of the
        // same name or title.
        public void ReadFile()
        {
            Lines = File.Exists(Ed_FileName.Text) ? File.ReadAllLines(Ed_FileName.Text).Where(l => l.Trim() != "").ToArray() : new string[0];
            string[] titles = Lines.Length > 0 ? Lines[0].Split(Separators.Get(Cmb_Separator).ToCharArray()) : new string[0];
            ColSource.Items.Clear();
            ColSource.Items.Add("");
            foreach (string t in titles) if (!ColSource.Items.Contains(t)) ColSource.Items.Add(t);
            foreach (DataGridViewRow r in Grid.Rows)
            {
                string n = (string)r.Tag, title = Convert.ToString(r.Cells[0].Value);
                r.Cells[1].Value = titles.Contains(n) ? n : titles.Contains(title) ? title : "";
            }
        }

        // <Columns><Column name='alias'><FieldName/><ImportColumnTitle/></Column>...</Columns>
        public string XmlImportModel
        {
            get
            {
                StringBuilder s = new StringBuilder("<Columns>");
                foreach (DataGridViewRow r in Grid.Rows)
                {
                    string n = FieldsModel.Esc((string)r.Tag), col = Convert.ToString(r.Cells[1].Value);
                    if (col != "")
                        s.Append("<Column name='").Append(n).Append("'><FieldName>").Append(n).Append("</FieldName><ImportColumnTitle>")
                         .Append(FieldsModel.Esc(col)).Append("</ImportColumnTitle></Column>");
                }
                return s.Append("</Columns>").ToString();
            }
        }
    }

    // Chooses the fields scanned by the keyword search; kept per dossier.
    public class KeywordSearchSetting : Form
    {
        public CheckedListBox Lst_Fields = new CheckedListBox();
        public KeywordSearchSetting(string xmlFieldsModel, string[] selected)
        {
            Ui.Dialog(this, "Champs de la recherche par mots-clés", 360, 360);
            Ui.Add(this, new Label(), 10, 10, 340, 20, "Rechercher les mots-clés dans :");
            Ui.Add(this, Lst_Fields, 10, 30, 340, 280).CheckOnClick = true;
            foreach (string n in FieldsModel.Names(xmlFieldsModel))
                if (FieldsModel.Get(xmlFieldsModel, n, "Sql") != "") Lst_Fields.Items.Add(new FieldItem(n, FieldsModel.Title(xmlFieldsModel, n)), selected.Contains(n));
            Ui.OkCancel(this).DialogResult = DialogResult.OK;
        }
        public string ColumnsXml { get { return CommonLib.DataList.GetDefaultColumnsXml(Lst_Fields.CheckedItems.Cast<FieldItem>().Select(f => f.Name).ToArray()); } }
    }

    // Stand-in for the maker's end-user reporting: the rows of a FROM clause in a grid with a
    // column filter (Query), or the count of rows by a chosen column drawn as bars (Chart).
    public class EndUserReportingViewer : Form
    {
        public ComboBox Cmb_Column = new ComboBox();
        public TextBox Ed_Filter = new TextBox();
        public DataGridView Grid = new DataGridView();
        public Panel Pan_Chart = new Panel();
        public DataTable Data;
        readonly bool Chart;
        readonly string From, IdField, Where;
        readonly List<string> Exprs = new List<string>();

        public EndUserReportingViewer(ReportingLib.ReportingType type, string sqlFrom, string idField)
        {
            Chart = type == ReportingLib.ReportingType.Chart; From = sqlFrom; IdField = idField;
            string main = idField.Substring(0, idField.LastIndexOf('.'));
            Where = " WHERE " + main + ".[Id_File]=@p0";
            Text = Chart ? "Graphiques" : "Requêtes";
            ClientSize = new Size(760, 480);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            Ui.Add(top, new Label(), 8, 10, 86, 20, Chart ? "Compter par :" : "Filtrer :");
            Ui.Add(top, Cmb_Column, 96, 7, 240, 22).DropDownStyle = ComboBoxStyle.DropDownList;
            Cmb_Column.MaxDropDownItems = 30;
            Button close = Ui.Add(top, new Button(), 670, 5, 80, 26, "Fermer");
            close.DialogResult = DialogResult.Cancel; CancelButton = close;
            // Every column of the tables named in the FROM clause, blobs and ids left out.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(sqlFrom, @"(?:FROM|JOIN)\s+\[?(\w+)\]?", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                string table = m.Groups[1].Value;
                foreach (DataRow c in DataBaseLib.DB.Table("PRAGMA table_info([" + table + "])").Rows)
                {
                    string col = Convert.ToString(c["name"]), ctype = Convert.ToString(c["type"]).ToUpper();
                    if (ctype == "BLOB" || col == "Id" || col.StartsWith("Id_") || Exprs.Contains("[" + table + "].[" + col + "]")) continue;
                    Exprs.Add("[" + table + "].[" + col + "]");
                    Cmb_Column.Items.Add(table + "." + col);
                }
            }
            if (Chart)
            {
                Pan_Chart.Dock = DockStyle.Fill; Pan_Chart.BackColor = Color.White;
                Pan_Chart.Paint += (s, e) => DrawBars(e.Graphics);
                Pan_Chart.Resize += (s, e) => Pan_Chart.Invalidate();
                Controls.Add(Pan_Chart);
            }
            else
            {
                Ui.Add(top, Ed_Filter, 346, 7, 200, 22);
                Grid.Dock = DockStyle.Fill; Grid.ReadOnly = true; Grid.AllowUserToAddRows = false; Grid.RowHeadersVisible = false;
                Controls.Add(Grid);
                Data = DataBaseLib.DB.Table("SELECT " + string.Join(", ", Exprs.Select((x, i) => x + " as [" + Cmb_Column.Items[i] + "]")) + " " + From + Where + " GROUP BY " + IdField, AppLib.AppData.Id_File);
                Grid.DataSource = Data;
                Ed_Filter.TextChanged += (s, e) => ApplyFilter();
            }
            Controls.Add(top);
            Cmb_Column.SelectedIndexChanged += (s, e) => { if (Chart) CountBy(); else ApplyFilter(); };
            if (Cmb_Column.Items.Count > 0) Cmb_Column.SelectedIndex = 0;
        }

        public void ApplyFilter()
        {
            if (Cmb_Column.SelectedIndex < 0) return;
            Data.DefaultView.RowFilter = Ed_Filter.Text == "" ? "" :
                "CONVERT([" + Cmb_Column.Text + "], 'System.String') LIKE '%" + Ed_Filter.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "%'";
        }

        // Rows counted by the selected column: "valeur" and "nombre".
        public void CountBy()
        {
            if (Cmb_Column.SelectedIndex < 0) return;
            string x = Exprs[Cmb_Column.SelectedIndex];
            Data = DataBaseLib.DB.Table("SELECT " + x + " as [valeur], COUNT(DISTINCT " + IdField + ") as [nombre] " + From + Where + " GROUP BY " + x + " ORDER BY " + x, AppLib.AppData.Id_File);
            Pan_Chart.Invalidate();
        }

        void DrawBars(Graphics g)
        {
            if (Data == null || Data.Rows.Count == 0) { g.DrawString("Aucune donnée", Font, Brushes.Gray, 20, 20); return; }
            int n = Data.Rows.Count, w = Pan_Chart.ClientSize.Width - 40, h = Pan_Chart.ClientSize.Height - 60;
            int max = Data.Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r["nombre"]));
            float bw = (float)w / n;
            for (int i = 0; i < n; i++)
            {
                int c = Convert.ToInt32(Data.Rows[i]["nombre"]);
                float bh = max == 0 ? 0 : (float)h * c / max, x = 20 + i * bw;
                g.FillRectangle(Brushes.SteelBlue, x + bw * 0.1f, 20 + h - bh, bw * 0.8f, bh);
                g.DrawString(c.ToString(), Font, Brushes.Black, x + bw * 0.1f, 20 + h - bh - 14);
                string label = Data.Rows[i]["valeur"] == DBNull.Value ? "(vide)" : Separators.Text(Data.Rows[i]["valeur"], "");
                g.DrawString(label, Font, Brushes.Black, new RectangleF(x, 24 + h, bw, 32));
            }
        }
    }

    // Shows where the data are and moves them to the default folder, beside the program or to
    // another folder; the choice is kept in the program's .config file (the DataLocationDir and
    // DataDirectory settings that AppLib reads at the next start).
    public class DataLocation : Form
    {
        public TextBox Ed_Current = new TextBox(), Ed_Dir = new TextBox();
        public RadioButton Rb_Default = new RadioButton(), Rb_Application = new RadioButton(), Rb_Other = new RadioButton();
        public DataLocation()
        {
            Ui.Dialog(this, "Emplacement des données", 460, 230);
            Ui.Add(this, new Label(), 10, 12, 440, 20, "Emplacement actuel des données :");
            Ui.Add(this, Ed_Current, 10, 32, 440, 22, AppLib.AppData.DataDirectory).ReadOnly = true;
            Ui.Add(this, Rb_Default, 10, 66, 440, 22, "Dossier par défaut de l'utilisateur");
            Ui.Add(this, Rb_Application, 10, 92, 440, 22, "À côté du programme (installation sur clé USB)");
            Ui.Add(this, Rb_Other, 10, 118, 440, 22, "Autre dossier :");
            Ui.Add(this, Ed_Dir, 30, 144, 330, 22);
            Button browse = Ui.Add(this, new Button(), 370, 143, 80, 24, "Parcourir...");
            browse.Click += (s, e) =>
            {
                using (FolderBrowserDialog d = new FolderBrowserDialog())
                    if (d.ShowDialog(this) == DialogResult.OK) { Ed_Dir.Text = d.SelectedPath; Rb_Other.Checked = true; }
            };
            if (AppLib.AppData.DataLocationDir == AppLib.Path.DataLocationDir.Application) Rb_Application.Checked = true;
            else if (Same(AppLib.AppData.DataDirectory, DefaultDir())) Rb_Default.Checked = true;
            else { Rb_Other.Checked = true; Ed_Dir.Text = AppLib.AppData.DataDirectory; }
            Ui.OkCancel(this, "Déplacer").Click += (s, e) => { if (Move()) DialogResult = DialogResult.OK; };
        }

        static string Full(string d) { return Path.GetFullPath(d).TrimEnd(Path.DirectorySeparatorChar); }
        static bool Same(string a, string b) { return string.Equals(Full(a), Full(b), StringComparison.OrdinalIgnoreCase); }
        // AppLib's folder when no DataDirectory setting is given.
        static string DefaultDir() { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Données VelviRel Software Development", "PeldeNex Contrats", "Data"); }

        // Moves the data folder, keeps the choice and reopens the database there.
        public bool Move()
        {
            AppLib.Path.DataLocationDir kind = Rb_Application.Checked ? AppLib.Path.DataLocationDir.Application : AppLib.Path.DataLocationDir.Root;
            string from = Full(AppLib.AppData.DataDirectory);
            string to = Rb_Application.Checked ? AppLib.Path.Software() + "Data" : Rb_Default.Checked ? DefaultDir() : Ed_Dir.Text.Trim();
            if (to == "") { CommonLib.Box.Info("Information", "Choisissez un dossier.", false); return false; }
            to = Full(to);
            if (Same(from, to)) { CommonLib.Box.Info("Information", "Les données sont déjà à cet emplacement.", false); return false; }
            if ((to + Path.DirectorySeparatorChar).StartsWith(from + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase) || (from + Path.DirectorySeparatorChar).StartsWith(to + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            { CommonLib.Box.Info("Information", "Le nouveau dossier ne peut pas contenir le dossier actuel, ni être contenu par lui.", false); return false; }
            string dbRel = DataBaseLib.Location.DataBasePath().Substring(DataBaseLib.Location.DataBaseDir().Length);
            bool useExisting = File.Exists(Path.Combine(to, "SQLite", dbRel));
            if (useExisting && !CommonLib.Dialog.ConfirmMsg("Confirmation", "Le dossier choisi contient déjà des données. Voulez-vous utiliser ces données ?")) return false;
            DataBaseLib.DB.Connection.DBClose();
            try
            {
                if (!useExisting) Copy(from, to);
                AppLib.AppData.DataLocationDir = kind;
                AppLib.AppData.DataDirectory = to;
                SaveChoice(kind, Rb_Other.Checked ? to : "");
                if (!useExisting) try { Directory.Delete(from, true); } catch (Exception) { }
            }
            catch (Exception ex)
            {
                CommonLib.Box.Info("Erreur", "Les données n'ont pas pu être déplacées : " + ex.Message, false);
                return false;
            }
            finally
            {
                AppLib.DataBase.Prepare();
                DataBaseLib.DB.Initialization();
            }
            return true;
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        static void SaveChoice(AppLib.Path.DataLocationDir kind, string dir)
        {
            System.Configuration.ExeConfigurationFileMap map = new System.Configuration.ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            System.Configuration.Configuration c = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, System.Configuration.ConfigurationUserLevel.None);
            foreach (KeyValuePair<string, string> kv in new Dictionary<string, string> { { "DataLocationDir", kind.ToString() }, { "DataDirectory", dir } })
            {
                // An empty value rather than none: Mono does not save the removal of a setting.
                c.AppSettings.Settings.Remove(kv.Key);
                c.AppSettings.Settings.Add(kv.Key, kv.Value);
            }
            c.Save(System.Configuration.ConfigurationSaveMode.Modified);
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }
    }

    // Scanner settings: the scanners the system reports (SANE's scanimage), the chosen one kept
    // through ScannerLib.Config.
    public class ScannerConfig : Form
    {
        public ScannerConfig()
        {
            ListBox list = new ListBox();
            Ui.Dialog(this, "Configuration du scanner", 380, 240);
            Ui.Add(this, new Label(), 10, 10, 360, 20, "Scanners détectés :");
            Ui.Add(this, list, 10, 30, 360, 160);
            foreach (string s in Detect()) list.Items.Add(s);
            if (list.Items.Count == 0) Ui.Add(this, new Label(), 10, 196, 240, 20, "Aucun scanner détecté.");
            list.SelectedItem = ScannerLib.Config.ScannerName;
            Ui.OkCancel(this).Click += (s, e) =>
            {
                if (list.SelectedItem != null) ScannerLib.Config.ScannerName = (string)list.SelectedItem;
                ScannerLib.Config.Save(AppLib.SoftwareDesc.SoftName);
                DialogResult = DialogResult.OK;
            };
        }
        static List<string> Detect()
        {
            List<string> l = new List<string>();
            try
            {
                System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo("scanimage", "-f \"%d%n\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true };
                using (System.Diagnostics.Process pr = System.Diagnostics.Process.Start(p))
                {
                    l.AddRange(pr.StandardOutput.ReadToEnd().Split('\n').Select(x => x.Trim()).Where(x => x != ""));
                    pr.WaitForExit(10000);
                }
            }
            catch (Exception) { }
            return l;
        }
    }
}

namespace CommonForm.Dialog
{
    public static class OpenUserFile
    {
        public static bool Show()
        {
            using (global::CommonForm.OpenUserFile f = new global::CommonForm.OpenUserFile()) return f.ShowDialog() == DialogResult.OK;
        }
    }

    public static class EnterUserFile
    {
        public static bool Show(ref int id)
        {
            using (global::CommonForm.EnterUserFile f = new global::CommonForm.EnterUserFile(id))
            {
                if (f.ShowDialog() != DialogResult.OK) return false;
                id = f.Id;
                return true;
            }
        }
    }

    public static class ScannerConfig
    {
        public static void Show()
        {
            using (global::CommonForm.ScannerConfig f = new global::CommonForm.ScannerConfig()) f.ShowDialog();
        }
    }

    public static class DataLocation
    {
        public static bool Show()
        {
            using (global::CommonForm.DataLocation f = new global::CommonForm.DataLocation()) return f.ShowDialog() == DialogResult.OK;
        }
    }

    public static class NumberToWords
    {
        public static void Show()
        {
            using (global::CommonForm.NumberToWords f = new global::CommonForm.NumberToWords()) f.ShowDialog();
        }
    }

    public static class DuplicateRecord
    {
        public static bool Show(string title, ref string xmlItemModel, ref int count, ref bool incCode)
        {
            using (global::CommonForm.DuplicateRecord f = new global::CommonForm.DuplicateRecord())
            {
                f.Text = title;
                f.XmlItemModel = xmlItemModel;
                f.Ed_Count.Value = Math.Max(1, Math.Min(100, count));
                f.Chk_IncCode.Checked = incCode;
                if (f.ShowDialog() != DialogResult.OK) return false;
                xmlItemModel = f.XmlItemModel; count = f.Count; incCode = f.IncCode;
                return true;
            }
        }
    }

    public static class EndUserReportingViewer
    {
        public static void Show(ReportingLib.ReportingType type, bool p2, string sqlFrom, string idField)
        {
            using (global::CommonForm.EndUserReportingViewer f = new global::CommonForm.EndUserReportingViewer(type, sqlFrom, idField)) f.ShowDialog();
        }
    }

    public static class DataExportSelectFieldsList
    {
        public static bool Show(string xmlFieldsModel, string defaultColumnsXml, string idField, string sqlFrom, string where, string orderBy)
        {
            using (global::CommonForm.DataExportSelectFieldsList f = new global::CommonForm.DataExportSelectFieldsList(xmlFieldsModel, defaultColumnsXml, idField, sqlFrom, where, orderBy))
                return f.ShowDialog() == DialogResult.OK;
        }
    }

    public static class DataImportSelectFieldsList
    {
        public static bool Show(string xmlFieldsModel, ref string xmlImportModel, ref string[] importData, ref string separator, ref bool duplicationCheck)
        {
            using (global::CommonForm.DataImportSelectFieldsList f = new global::CommonForm.DataImportSelectFieldsList(xmlFieldsModel, separator, duplicationCheck))
            {
                if (f.ShowDialog() != DialogResult.OK) return false;
                xmlImportModel = f.XmlImportModel; importData = f.Lines;
                separator = global::CommonForm.Separators.Get(f.Cmb_Separator); duplicationCheck = f.Chk_DuplicationCheck.Checked;
                return true;
            }
        }
    }

    public static class KeywordSearchSetting
    {
        public static void Show(string xmlFieldsModel, string dataTag, string defaultColumnsXml)
        {
            int idFile = AppLib.AppData.Id_File;
            string saved = DataBaseLib.BDObject.GetStringValue(idFile, dataTag, "KeywordFields", defaultColumnsXml);
            using (global::CommonForm.KeywordSearchSetting f = new global::CommonForm.KeywordSearchSetting(xmlFieldsModel, XmlLib.DataModel.GetNameList(saved)))
                if (f.ShowDialog() == DialogResult.OK) DataBaseLib.BDObject.SetStringValue(idFile, dataTag, "KeywordFields", f.ColumnsXml);
        }
    }

    public static class WarningCheckYesMsg
    {
        public static DialogResult Show(string text, string caption)
        {
            using (global::CommonForm.WarningCheckYesMsg f = new global::CommonForm.WarningCheckYesMsg(text, caption)) return f.ShowDialog();
        }
    }
}
