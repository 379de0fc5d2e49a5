// Replacement for the maker's absent PrintersLib library (printer settings): a plain stand-in that
// lets the user pick one of the printers the system reports and keeps the choice (RegistryLib settings).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PrintersLib
{
    public static class Config
    {
        private static string RegKey { get { return AppLib.AppData.SoftwareRegKey + @"\Printer"; } }

        /// <summary>The chosen printer ("" = the system's default).</summary>
        public static string PrinterName = "";

        /// <summary>Reads the kept choice.</summary>
        public static void Init()
        {
            PrinterName = RegistryLib.Value.Read(RegKey, "Printer", "");
        }

        /// <summary>Lets the user choose among the installed printers and keeps the choice.</summary>
        public static void PrinterConfigDialog()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("Aucune imprimante n'est installée sur cet ordinateur.", "Imprimante",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (Form f = new Form())
            {
                f.Text = "Choix de l'imprimante";
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ClientSize = new Size(360, 100);
                ComboBox cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 16), Width = 336 };
                foreach (string p in PrinterSettings.InstalledPrinters) cb.Items.Add(p);
                cb.SelectedItem = PrinterName != "" ? PrinterName : new PrinterSettings().PrinterName;
                if (cb.SelectedIndex < 0) cb.SelectedIndex = 0;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 60) };
                Button cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(273, 60) };
                f.Controls.AddRange(new Control[] { cb, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return;
                PrinterName = cb.SelectedItem.ToString();
                RegistryLib.Value.Write(RegKey, "Printer", PrinterName);
            }
        }
    }
}
