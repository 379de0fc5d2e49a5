// Replacement for the maker's absent PrintersLib library (printer settings): a plain stand-in that
// lets the user pick one of the printers the system reports and keeps the choice (RegistryLib settings).
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintersLib
{
    public static class Config
    {
        private static string RegKey { get { return AppLib.AppData.SoftwareRegKey + @"\Printer"; } }

        /// <summary>The chosen printer ("" = the system's default).</summary>
        private static string PrinterName = "";

        /// <summary>Reads the kept choice.</summary>
        public static void Init()
        {
            PrinterName = RegistryLib.Value.Read(RegKey, "Printer", "");
        }

        /// <summary>Lets the user choose the system's default printer or one of the installed printers, and keeps the choice.</summary>
        public static void PrinterConfigDialog()
        {
            const string byDefault = "(Imprimante par défaut du système)";
            using (Form f = new Form())
            {
                f.Text = "Choix de l'imprimante";
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ClientSize = new Size(360, 100);
                ComboBox cb = new ComboBox { Name = "Cb_Printer", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 16), Width = 336 };
                cb.Items.Add(byDefault);
                foreach (string p in PrinterSettings.InstalledPrinters) cb.Items.Add(p);
                if (cb.Items.Count == 1) f.Controls.Add(new Label { Text = "Aucune imprimante n'est installée.", Location = new Point(12, 44), AutoSize = true });
                cb.SelectedItem = PrinterName;
                if (cb.SelectedIndex < 0) cb.SelectedIndex = 0;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 60) };
                Button cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(273, 60) };
                f.Controls.AddRange(new Control[] { cb, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return;
                PrinterName = cb.SelectedIndex == 0 ? "" : cb.SelectedItem.ToString();
                RegistryLib.Value.Write(RegKey, "Printer", PrinterName);
            }
        }
    }
}
