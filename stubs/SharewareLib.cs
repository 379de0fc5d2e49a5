// Replacement for the maker's absent SharewareLib library: the trial state of the program.
// The licence stays in force: the maker's key check is not rebuilt and none is made here, so no key
// ever validates and Key.IsShareware() is always true. The trial limit (Data.Limitation) is enforced
// by Demo.CanAdd, and the dialogs offer to order a licence or enter a key (which is kept and refused).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace SharewareLib
{
    /// <summary>One trial limit: at most MaxRecord rows of TableName per dossier.</summary>
    public struct LimitationStruct
    {
        public int MaxRecord;
        public string TableName;
        public string Text;
    }

    /// <summary>Trial data set up by the program (Shareware.Init).</summary>
    public static class Data
    {
        public static string Price = "";
        public static string SoftwareName = "";
        public static string SoftwareVersion = "";
        public static string RegistrationUrl = "";
        public static LimitationStruct[] Limitation = new LimitationStruct[0];
        /// <summary>Product secret the maker's key check would use.</summary>
        public static char[] csk = new char[17];
        /// <summary>The stored key, as loaded.</summary>
        public static string SerialKey = "";
        /// <summary>Number of Timer_Shareware ticks of activity between two trial messages.</summary>
        public static int TimeCount { get { return 300; } }

        /// <summary>"20 enregistrements par dossier" and so on, one limit a line.</summary>
        internal static string LimitsText()
        {
            string s = "";
            foreach (LimitationStruct l in Limitation) s += (s == "" ? "" : "\r\n") + l.MaxRecord + " " + l.Text;
            return s;
        }
    }

    public static class Key
    {
        private static string RegKey { get { return AppLib.AppData.SoftwareRegKey + @"\Registration"; } }

        /// <summary>The stored key (registry, or the settings file of a USB install); "" when none was entered.</summary>
        public static string Load()
        {
            return RegistryLib.Value.Read(RegKey, "SerialKey", "");
        }

        /// <summary>Stores a key as entered.</summary>
        internal static void Save(string key)
        {
            RegistryLib.Value.Write(RegKey, "SerialKey", key ?? "");
        }

        /// <summary>True while the copy is not registered. The maker's key check is not part of this
        /// build and none replaces it, so no key validates: always true.</summary>
        public static bool IsShareware() { return true; }
    }

    public static class Demo
    {
        /// <summary>False when the open dossier has reached one of the trial limits.</summary>
        public static bool CanAdd()
        {
            foreach (LimitationStruct l in Data.Limitation)
                if (CountRows(l.TableName) >= l.MaxRecord) return false;
            return true;
        }

        /// <summary>Rows of the table in the open dossier (AppLib.AppData.Id_File).</summary>
        private static long CountRows(string table)
        {
            return Convert.ToInt64(DataBaseLib.DB.Scalar("SELECT COUNT(*) FROM [" + table + "] WHERE [Id_File]=@p0", AppLib.AppData.Id_File));
        }

        public static void NotCanAddMsg()
        {
            MessageBox.Show("La version d'évaluation de " + Data.SoftwareName + " est limitée à :\r\n" + Data.LimitsText()
                            + "\r\n\r\nCette limite est atteinte pour ce dossier.", "Version d'évaluation",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>The registration menu shows while the copy is not registered.</summary>
        public static void Menu(ToolStripMenuItem menu)
        {
            if (menu != null) menu.Visible = Key.IsShareware();
        }
    }

    public static class OnLine
    {
        /// <summary>Opens the product's registration page.</summary>
        public static void Registration()
        {
            CommonLib.ProcessExe.Web(Data.RegistrationUrl);
        }
    }

    public static class Dialog
    {
        private static Form NewForm(string title, int width, int height)
        {
            return new Form
            {
                Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(width, height)
            };
        }

        private static Button AddButton(Form f, string name, string text, int x, int y, int width)
        {
            Button b = new Button { Name = name, Text = text, Location = new Point(x, y), Size = new Size(width, 28) };
            f.Controls.Add(b);
            return b;
        }

        /// <summary>Adds the Btn_Close button (Cancel) and shows the dialog.</summary>
        private static void ShowWithClose(Form f, string text, int x, int y, int width)
        {
            Button close = AddButton(f, "Btn_Close", text, x, y, width);
            close.DialogResult = DialogResult.Cancel;
            f.CancelButton = close;
            f.ShowDialog();
        }

        /// <summary>The trial message: product, price, limits, and the ways to register.</summary>
        public static void Message()
        {
            using (Form f = NewForm(Data.SoftwareName + " - Version d'évaluation", 482, 230))
            {
                f.Controls.Add(new Label
                {
                    Name = "Lab_Message", Location = new Point(12, 12), Size = new Size(458, 150),
                    Text = Data.SoftwareName + " " + Data.SoftwareVersion + "\r\n\r\n"
                         + "Cette copie n'est pas enregistrée. La version d'évaluation est limitée à :\r\n"
                         + Data.LimitsText() + "\r\n\r\n"
                         + "Prix de la licence : " + Data.Price + "\r\n"
                         + "Commandez votre licence pour recevoir votre clé d'enregistrement."
                });
                AddButton(f, "Btn_Online", "Commander en ligne", 12, 190, 130).Click += (s, e) => OnLine.Registration();
                AddButton(f, "Btn_Order", "Bon de commande", 148, 190, 125).Click += (s, e) => Order();
                AddButton(f, "Btn_Key", "Saisir une clé", 279, 190, 105).Click += (s, e) => SerialKey();
                ShowWithClose(f, "Continuer", 390, 190, 80);
            }
        }

        /// <summary>The order text for a customer and a number of licences.</summary>
        private static string OrderText(string customer, int quantity)
        {
            return "BON DE COMMANDE - " + Data.SoftwareName + " " + Data.SoftwareVersion + "\r\n\r\n"
                 + "Client :\r\n" + customer + "\r\n\r\n"
                 + "Licence " + Data.SoftwareName + " : " + quantity + " x " + Data.Price + "\r\n\r\n"
                 + "Date : " + DateTime.Now.ToShortDateString() + "\r\n\r\n"
                 + "Envoyez ce bon accompagné de votre règlement à l'éditeur (coordonnées sur " + Data.RegistrationUrl + ").\r\n"
                 + "Vous recevrez en retour votre clé d'enregistrement.\r\n";
        }

        /// <summary>The order form: the customer's details and the number of licences, printed or saved as text.</summary>
        public static void Order()
        {
            using (Form f = NewForm("Bon de commande - " + Data.SoftwareName, 420, 300))
            {
                f.Controls.Add(new Label { Location = new Point(12, 12), AutoSize = true,
                                           Text = "Prix de la licence : " + Data.Price });
                f.Controls.Add(new Label { Location = new Point(12, 40), AutoSize = true,
                                           Text = "Nom, société, adresse, e-mail :" });
                TextBox customer = new TextBox { Name = "Ed_Customer", Multiline = true, Location = new Point(12, 60), Size = new Size(396, 140) };
                f.Controls.Add(customer);
                f.Controls.Add(new Label { Location = new Point(12, 214), AutoSize = true, Text = "Nombre de licences :" });
                NumericUpDown qty = new NumericUpDown { Name = "Ed_Quantity", Minimum = 1, Maximum = 999, Value = 1, Location = new Point(150, 210), Width = 60 };
                f.Controls.Add(qty);
                AddButton(f, "Btn_Print", "Imprimer", 12, 260, 100).Click += (s, e) =>
                {
                    if (PrinterSettings.InstalledPrinters.Count == 0)
                    {
                        MessageBox.Show("Aucune imprimante n'est installée : enregistrez le bon de commande dans un fichier.",
                                        "Bon de commande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    string[] lines = OrderText(customer.Text, (int)qty.Value).Split(new[] { "\r\n" }, StringSplitOptions.None);
                    using (PrintDocument doc = new PrintDocument())
                    using (Font font = new Font("Arial", 11))
                    {
                        doc.PrintPage += (ps, pe) =>
                        {
                            float y = pe.MarginBounds.Top;
                            foreach (string l in lines) { pe.Graphics.DrawString(l, font, Brushes.Black, pe.MarginBounds.Left, y); y += font.GetHeight(pe.Graphics); }
                        };
                        doc.Print();
                    }
                };
                AddButton(f, "Btn_Save", "Enregistrer...", 118, 260, 100).Click += (s, e) =>
                {
                    using (SaveFileDialog d = new SaveFileDialog { Filter = "Texte (*.txt)|*.txt", FileName = "Bon de commande.txt" })
                        if (d.ShowDialog() == DialogResult.OK) File.WriteAllText(d.FileName, OrderText(customer.Text, (int)qty.Value));
                };
                ShowWithClose(f, "Fermer", 308, 260, 100);
            }
        }

        /// <summary>Key entry: the key is stored and checked; no key validates, so it is refused and
        /// the dialog stays open until closed.</summary>
        public static void SerialKey()
        {
            using (Form f = NewForm("Enregistrement - " + Data.SoftwareName, 400, 150))
            {
                f.Controls.Add(new Label { Location = new Point(12, 12), AutoSize = true, Text = "Clé d'enregistrement :" });
                TextBox key = new TextBox { Name = "Ed_Key", Location = new Point(12, 34), Width = 376, Text = Key.Load() };
                f.Controls.Add(key);
                Label result = new Label { Name = "Lab_Result", Location = new Point(12, 64), Size = new Size(376, 36), ForeColor = Color.Firebrick };
                f.Controls.Add(result);
                Button ok = AddButton(f, "Btn_Ok", "Valider", 200, 110, 90);
                ok.Click += (s, e) =>
                {
                    Key.Save(key.Text.Trim());
                    Data.SerialKey = Key.Load();
                    if (Key.IsShareware())
                        result.Text = "Cette clé n'est pas valide pour " + Data.SoftwareName + " " + Data.SoftwareVersion + ".";
                    else
                        f.DialogResult = DialogResult.OK;
                };
                f.AcceptButton = ok;
                ShowWithClose(f, "Fermer", 298, 110, 90);
            }
        }
    }
}
