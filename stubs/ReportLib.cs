// Replacement for the maker's absent ReportLib library (report engine on FastReport, which is not served
// here). A plain stand-in: MemoryDataExchange keeps the report's settings as XML; FastReportCtrl reads the
// report's data sets from the open database (the columns its .frx layout would have shown, with the WHERE /
// ORDER BY and replace tokens given) and shows them as text in a window, prints them, or writes them into
// the file asked (plain text; a JPEG picture of the text for Export.Format.Image). Email holds the compose
// dialog and sends through System.Net.Mail.SmtpClient.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ReportLib
{
    public static class Strings
    {
        /// <summary>Product line printed at the foot of the reports.</summary>
        public static string ProductInfos
        {
            get { return AppLib.SoftwareDesc.GetTitle() + (AppLib.SoftwareDesc.WebSite != "" ? " - " + AppLib.SoftwareDesc.WebSite : ""); }
        }
    }

    public static class Export
    {
        public enum Format { None, Pdf, Image, Excel }
    }

    /// <summary>Report settings as XML: &lt;Reports&gt;&lt;Report Name&gt; holding &lt;Item Kind Name Value/&gt;
    /// and &lt;DataSet Name&gt; elements whose children (WhereCommand, OrderByCommand) hold SQL text.</summary>
    public class MemoryDataExchange : IDisposable
    {
        private XmlDocument _Doc = new XmlDocument();

        public MemoryDataExchange() { _Doc.AppendChild(_Doc.CreateElement("Reports")); }

        private XmlNode Report(string report) { return _Doc.DocumentElement.SelectSingleNode("Report[@Name='" + report + "']"); }

        public void AddReport(string report)
        {
            XmlElement e = _Doc.CreateElement("Report");
            e.SetAttribute("Name", report);
            _Doc.DocumentElement.AppendChild(e);
        }

        public void AddInReport(string report, string kind, string name, string value)
        {
            XmlElement e = _Doc.CreateElement(kind == "DataSet" ? "DataSet" : "Item");
            if (kind != "DataSet") e.SetAttribute("Kind", kind);
            e.SetAttribute("Name", name);
            if (kind != "DataSet") e.SetAttribute("Value", value ?? "");
            Report(report).AppendChild(e);
        }

        /// <summary>Adds key (WhereCommand, OrderByCommand) to the data set, which AddInReport added first.</summary>
        public void AddInDataSet(string report, string dataSet, string key, string value)
        {
            XmlElement k = _Doc.CreateElement(key);
            k.InnerText = value;
            Report(report).SelectSingleNode("DataSet[@Name='" + dataSet + "']").AppendChild(k);
        }

        public string XmlToString() { return _Doc.OuterXml; }

        public void Dispose() { _Doc = null; }
    }

    public static class FastReportCtrl
    {
        /// <summary>Data of the last report built (a table per data set; DataSetName = the title).</summary>
        public static DataSet LastData { get; private set; }

        /// <summary>Folder of the custom report layouts (*.frx).</summary>
        public static string ReportsFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports"); }
        }

        public static void ShowPreview(string report, string paramsXml)
        {
            DataSet ds = Build(report, paramsXml);
            ShowText(ds.DataSetName, ToText(ds));
        }

        /// <summary>Prints the report text; without a printer, shows it instead.</summary>
        public static void Print(string report, string paramsXml, PrinterSettings printerSettings)
        {
            DataSet ds = Build(report, paramsXml);
            string text = ToText(ds);
            if (PrinterSettings.InstalledPrinters.Count == 0) { ShowText(ds.DataSetName + " (aucune imprimante)", text); return; }
            using (PrintDocument doc = new PrintDocument())
            {
                if (printerSettings != null) doc.PrinterSettings = printerSettings;
                doc.DocumentName = ds.DataSetName;
                string[] lines = text.Split('\n');
                int next = 0;
                doc.PrintPage += (s, e) =>
                {
                    using (Font f = new Font(FontFamily.GenericMonospace, 9f))
                    {
                        float y = e.MarginBounds.Top, h = f.GetHeight(e.Graphics);
                        while (next < lines.Length && y + h <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(lines[next++].TrimEnd('\r'), f, Brushes.Black, e.MarginBounds.Left, y);
                            y += h;
                        }
                        e.HasMorePages = next < lines.Length;
                    }
                };
                doc.Print();
            }
        }

        public static void ToFile(string report, string paramsXml, string fileName, Export.Format format, bool saveDialog)
        {
            DataSet ds = Build(report, paramsXml);
            if (saveDialog)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.FileName = Path.GetFileName(fileName);
                    dlg.InitialDirectory = Path.GetDirectoryName(fileName);
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    fileName = dlg.FileName;
                }
            }
            string dir = Path.GetDirectoryName(fileName);
            if (dir != "") Directory.CreateDirectory(dir);
            string text = ToText(ds);
            if (format == Export.Format.Image) TextToJpeg(text, fileName);
            else File.WriteAllText(fileName, text, Encoding.UTF8);
        }

        /// <summary>Custom reports: lists the layouts of the reports folder and shows the chosen one.</summary>
        public static class ReportsTree
        {
            public static void Dialog()
            {
                using (Form f = new Form())
                {
                    f.Text = "Rapports personnalisés";
                    f.Size = new Size(420, 360);
                    f.StartPosition = FormStartPosition.CenterScreen;
                    ListBox list = new ListBox { Dock = DockStyle.Fill, Name = "List_Reports" };
                    if (Directory.Exists(ReportsFolder))
                        foreach (string frx in Directory.GetFiles(ReportsFolder, "*.frx", SearchOption.AllDirectories))
                            list.Items.Add(frx.Substring(ReportsFolder.Length).TrimStart('\\', '/'));
                    Label info = new Label { Dock = DockStyle.Top, Height = 30, Text = list.Items.Count == 0 ? "Aucun rapport personnalisé dans " + ReportsFolder : ReportsFolder };
                    Button show = new Button { Text = "Aperçu", Dock = DockStyle.Bottom };
                    show.Click += (s, e) =>
                    {
                        if (list.SelectedItem == null) return;
                        string file = Path.Combine(ReportsFolder, list.SelectedItem.ToString());
                        ShowText(Path.GetFileNameWithoutExtension(file), "Modèle " + file + " (le moteur de rendu FastReport n'est pas disponible)\r\n\r\n" + File.ReadAllText(file));
                    };
                    list.DoubleClick += (s, e) => show.PerformClick();
                    f.Controls.Add(list);
                    f.Controls.Add(info);
                    f.Controls.Add(show);
                    f.ShowDialog();
                }
            }
        }

        // ---- building the data ----

        // Columns of the contract data set by layout level (1 light, 2 medium, 3 full list or sheet); %…% are
        // the replace tokens that Reports.cs gives.
        private static readonly string[,] ItemColumns =
        {
            { "1", "[ITEM].[Code] as [Code]" }, { "1", "[ITEM].[Title] as [Titre]" },
            { "3", "[ITEM].[Reference] as [Référence]" }, { "3", "[ITEM].[NoContract] as [N° de contrat]" },
            { "1", "%Item_PeopleDesc%" }, { "1", "%Item_StatusDesc%" },
            { "2", "%Item_CategoryDesc%" }, { "2", "%Item_LocationDesc%" },
            { "3", "[ITEM].[SignDate] as [Signé le]" }, { "2", "[ITEM].[StartDate] as [Début]" },
            { "1", "[ITEM].[TermDate] as [Échéance]" }, { "3", "[ITEM].[Length_Month] as [Durée (mois)]" },
            { "3", "[ITEM].[TacitRenewal] as [Tacite reconduction]" }, { "2", "[ITEM].[AnnualCost] as [Coût annuel]" },
            { "3", "[ITEM].[Description] as [Description]" }, { "3", "[ITEM].[Comment] as [Commentaire]" },
        };

        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "PeopleDesc", "Parties" }, { "StatusDesc", "Statut" }, { "CategoryDesc", "Catégorie" }, { "LocationDesc", "Lieu" },
            { "dsITEM", "Contrats" }, { "dsPEOPLE", "Personnes" }, { "dsDOCUMENTFILE", "Fichiers joints" }, { "dsDOCUMENTIMG", "Images jointes" },
        };

        private static string Caption(string name) { string c; return Captions.TryGetValue(name, out c) ? c : name; }

        private static string DataSetSql(string dsName, string frx)
        {
            if (dsName == "dsITEM")
            {
                int level = frx.Contains("Light") ? 1 : frx.Contains("Medium") ? 2 : 3;
                List<string> cols = new List<string> { "[ITEM].[Id]" };
                for (int i = 0; i < ItemColumns.GetLength(0); i++)
                    if (int.Parse(ItemColumns[i, 0]) <= level) cols.Add(ItemColumns[i, 1]);
                return "SELECT DISTINCT " + string.Join(", ", cols) + " %Item_FROM%";
            }
            if (dsName == "dsPEOPLE")
                return "SELECT [PEOPLE].[Id], [PEOPLE].[Code] as [Code], [PEOPLE].[CompanyName] as [Société], [PEOPLE].[Civility] as [Civilité], " +
                       "[PEOPLE].[Name] as [Nom], [PEOPLE].[ForeName] as [Prénom], [PEOPLE].[Address1] as [Adresse], [PEOPLE].[Address2] as [Adresse (suite)], " +
                       "[PEOPLE].[PostCode] as [Code postal], [PEOPLE].[City] as [Ville], [PEOPLE].[Country] as [Pays], [PEOPLE].[Phone1] as [Téléphone], " +
                       "[PEOPLE].[Phone2] as [Portable], [PEOPLE].[Email1] as [Courriel], [PEOPLE].[Comment] as [Commentaire] FROM [PEOPLE]";
            string table = dsName.Substring(2);   // dsDOCUMENTFILE, dsDOCUMENTIMG
            return "SELECT [" + table + "].[Id], [" + table + "].[Title] as [Titre] FROM [" + table + "]";
        }

        /// <summary>Reads the report's settings and runs each of its data sets on the open database.</summary>
        internal static DataSet Build(string report, string paramsXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(paramsXml);
            XmlNode rep = doc.DocumentElement.SelectSingleNode("Report[@Name='" + report + "']");
            DataSet result = new DataSet(report);

            string frx = "";
            Dictionary<string, string> replace = new Dictionary<string, string>();
            foreach (XmlElement it in rep.SelectNodes("Item"))
            {
                string kind = it.GetAttribute("Kind"), name = it.GetAttribute("Name"), value = it.GetAttribute("Value");
                switch (kind)
                {
                    case "FrxFileName": frx = name; break;
                    case "ReportName": if (result.DataSetName == report) result.DataSetName = name; break;
                    case "Parameter": result.ExtendedProperties[name] = value; if (name == "Title") result.DataSetName = value; break;
                    case "Replace": replace[name] = value; break;
                }
            }

            foreach (XmlElement dsNode in rep.SelectNodes("DataSet"))
            {
                string dsName = dsNode.GetAttribute("Name");
                string sql = DataSetSql(dsName, frx);
                foreach (var r in replace) sql = sql.Replace(r.Key, r.Value);
                foreach (XmlElement k in dsNode.SelectNodes("WhereCommand")) sql += " " + k.InnerText;
                foreach (XmlElement k in dsNode.SelectNodes("OrderByCommand")) sql += " " + k.InnerText;
                DataTable t = DataBaseLib.DB.Table(sql);
                t.TableName = dsName;
                result.Tables.Add(t);
            }
            return LastData = result;
        }

        private static string FormatValue(object v, string column, DataSet ds)
        {
            if (v is DBNull) return "";
            if (v is DateTime) return ((DateTime)v).ToString("dd/MM/yyyy");
            if (v is bool) return (bool)v ? "Oui" : "Non";
            if (v is decimal || v is double)
                return Convert.ToDecimal(v).ToString("N2") + (column.StartsWith("Coût") ? " " + ds.ExtendedProperties["CurrencySymbol"] : "");
            return v.ToString().Trim();
        }

        /// <summary>The report as text: title, then each record of each data set as "caption : value" lines.</summary>
        internal static string ToText(DataSet ds)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ds.DataSetName).AppendLine(new string('=', Math.Max(3, ds.DataSetName.Length))).AppendLine();
            foreach (DataTable t in ds.Tables)
            {
                if (ds.Tables.Count > 1) sb.AppendLine(Caption(t.TableName) + " (" + t.Rows.Count + ")").AppendLine(new string('-', 20));
                foreach (DataRow row in t.Rows)
                {
                    foreach (DataColumn c in t.Columns)
                    {
                        if (c.ColumnName == "Id") continue;
                        string s = FormatValue(row[c], c.ColumnName, ds);
                        if (s != "") sb.AppendLine(Caption(c.ColumnName) + " : " + s.Replace("\n", "\n    "));
                    }
                    sb.AppendLine();
                }
            }
            string infos = Strings.ProductInfos;
            sb.AppendLine((infos.Trim() != "" ? infos + " - " : "") + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
            return sb.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        /// <summary>Shows a report text in a window (not modal).</summary>
        internal static void ShowText(string title, string text)
        {
            Form f = new Form { Text = "Aperçu - " + title, Size = new Size(700, 600), StartPosition = FormStartPosition.CenterScreen, Name = "ReportPreview" };
            f.Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9f), Text = text, BackColor = Color.White
            });
            f.Show();
        }

        private static void TextToJpeg(string text, string fileName)
        {
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            using (Font f = new Font(FontFamily.GenericSansSerif, 10f))
            using (Bitmap bmp = new Bitmap(800, Math.Min(8000, 40 + lines.Length * 18)))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int i = 0; i < lines.Length; i++) g.DrawString(lines[i], f, Brushes.Black, 20, 20 + i * 18);
                bmp.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }
    }

    public static class Email
    {
        /// <summary>Compose dialog; true when the user chose to send (every ref value then updated).</summary>
        public static bool Dialog(Form parent, ref string from, ref string to, ref string cc, ref bool ccToUser,
            ref MailPriority priority, ref string subject, ref string body, ref StringCollection addedFiles,
            ref bool attachPdf, ref bool attachExcel, ref bool attachImage, string imagePath)
        {
            using (Form f = new Form())
            {
                f.Name = "EmailDialog";
                f.Text = "Envoyer par courriel";
                f.Size = new Size(560, 560);
                f.StartPosition = FormStartPosition.CenterParent;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.MinimizeBox = f.MaximizeBox = false;

                TableLayoutPanel tl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
                tl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
                tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                Func<string, Control, Control> row = (label, c) =>
                {
                    c.Dock = DockStyle.Fill;
                    tl.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
                    tl.Controls.Add(c);
                    return c;
                };
                TextBox edFrom = (TextBox)row("De :", new TextBox { Name = "Ed_From", Text = from });
                TextBox edTo = (TextBox)row("À :", new TextBox { Name = "Ed_To", Text = to });
                TextBox edCc = (TextBox)row("Cc :", new TextBox { Name = "Ed_Cc", Text = cc });
                CheckBox ckCcUser = (CheckBox)row("", new CheckBox { Name = "Check_CcToUser", Text = "M'envoyer une copie", Checked = ccToUser });
                ComboBox cbPrio = (ComboBox)row("Priorité :", new ComboBox { Name = "Cb_Priority", DropDownStyle = ComboBoxStyle.DropDownList });
                cbPrio.Items.AddRange(new object[] { "Normale", "Basse", "Haute" });
                cbPrio.SelectedIndex = (int)priority;
                TextBox edSubject = (TextBox)row("Objet :", new TextBox { Name = "Ed_Subject", Text = subject });
                TextBox edBody = (TextBox)row("Message :", new TextBox { Name = "Ed_Body", Text = body, Multiline = true, Height = 120, ScrollBars = ScrollBars.Vertical });
                FlowLayoutPanel kinds = (FlowLayoutPanel)row("Joindre la fiche :", new FlowLayoutPanel { Height = 28 });
                CheckBox ckPdf = new CheckBox { Name = "Check_Pdf", Text = "Pdf", Checked = attachPdf, AutoSize = true };
                CheckBox ckExcel = new CheckBox { Name = "Check_Excel", Text = "Excel", Checked = attachExcel, AutoSize = true };
                CheckBox ckImage = new CheckBox { Name = "Check_Image", Text = "Image", Checked = attachImage, AutoSize = true };
                kinds.Controls.AddRange(new Control[] { ckPdf, ckExcel, ckImage });
                ListBox lbFiles = (ListBox)row("Autres pièces :", new ListBox { Name = "List_Files", Height = 80 });
                foreach (string s in addedFiles ?? new StringCollection()) lbFiles.Items.Add(s);
                FlowLayoutPanel fileBtns = (FlowLayoutPanel)row("", new FlowLayoutPanel { Height = 32 });
                Button btAdd = new Button { Text = "Ajouter...", AutoSize = true };
                Button btRemove = new Button { Text = "Retirer", AutoSize = true };
                btAdd.Click += (s, e) =>
                {
                    using (OpenFileDialog ofd = new OpenFileDialog { Multiselect = true })
                        if (ofd.ShowDialog(f) == DialogResult.OK) lbFiles.Items.AddRange(ofd.FileNames);
                };
                btRemove.Click += (s, e) => { if (lbFiles.SelectedIndex >= 0) lbFiles.Items.RemoveAt(lbFiles.SelectedIndex); };
                fileBtns.Controls.AddRange(new Control[] { btAdd, btRemove });
                if (!string.IsNullOrEmpty(imagePath) && File.Exists(imagePath))
                    ckImage.Text = "Image (" + Path.GetFileName(imagePath) + ")";

                FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
                Button btCancel = new Button { Name = "Btn_Cancel", Text = "Annuler", DialogResult = DialogResult.Cancel };
                Button btSend = new Button { Name = "Btn_Send", Text = "Envoyer", DialogResult = DialogResult.OK };
                bar.Controls.AddRange(new Control[] { btCancel, btSend });
                f.Controls.Add(tl);
                f.Controls.Add(bar);
                f.AcceptButton = btSend;
                f.CancelButton = btCancel;

                if (f.ShowDialog(parent) != DialogResult.OK) return false;
                from = edFrom.Text; to = edTo.Text; cc = edCc.Text; ccToUser = ckCcUser.Checked;
                priority = (MailPriority)cbPrio.SelectedIndex;
                subject = edSubject.Text; body = edBody.Text;
                attachPdf = ckPdf.Checked; attachExcel = ckExcel.Checked; attachImage = ckImage.Checked;
                addedFiles = new StringCollection();
                foreach (object o in lbFiles.Items) addedFiles.Add(o.ToString());
                return true;
            }
        }

        private static void AddAddresses(MailAddressCollection list, string addresses)
        {
            foreach (string a in (addresses ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                if (a.Trim() != "") list.Add(new MailAddress(a.Trim()));
        }

        /// <summary>Sends the message through the SMTP server given; false with the error text on failure.</summary>
        public static bool Send(string from, string to, string bcc, string cc, bool ccToUser, MailPriority priority,
            string subject, string body, string[] attachments, string host, int port, string user, string password,
            bool ssl, ref string error)
        {
            try
            {
                // Mono's MailMessage.Dispose leaves the attachments' files open: they are disposed here, sent or not.
                using (MailMessage msg = new MailMessage())
                using (msg.Attachments)
                {
                    msg.From = new MailAddress(from);
                    AddAddresses(msg.To, to);
                    AddAddresses(msg.CC, cc);
                    AddAddresses(msg.Bcc, bcc);
                    if (ccToUser) msg.CC.Add(msg.From);
                    msg.Priority = priority;
                    msg.Subject = subject;
                    msg.Body = body;
                    msg.SubjectEncoding = msg.BodyEncoding = new UTF8Encoding(false);
                    foreach (string file in attachments ?? new string[0]) msg.Attachments.Add(new Attachment(file));
                    using (SmtpClient smtp = new SmtpClient(host, port))
                    {
                        smtp.EnableSsl = ssl;
                        if (!string.IsNullOrEmpty(user)) smtp.Credentials = new NetworkCredential(user, password);
                        smtp.Send(msg);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message + (ex.InnerException != null ? "\r\n" + ex.InnerException.Message : "");
                return false;
            }
        }
    }
}
