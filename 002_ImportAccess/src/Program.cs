/*
 * Starts the import utility on an STA thread: enables visual styles, chooses GDI text rendering,
 * then blocks running MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace ImportAccess
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée de l'utilitaire d'importation (ImportData.exe).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise WinForms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
