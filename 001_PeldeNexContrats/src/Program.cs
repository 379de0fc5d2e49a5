/*
 * Starts the desktop application: it registers the software's description and licence details,
 * prepares screen scaling and rendering defaults, shows a splash screen, then runs the main form
 * until it closes.
 */
using AppLib;
using GfxLib;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            // The version string is read from the running executable, whose path is the first
            // command-line argument.
            SoftwareDesc.Initialize(
                                   "YOUR_PRODUCT_KEY",
                                   "PeldeNex Contrats",
                                   "Gestion et suivi de contrats",
                                   "contrats.exe",
                                   "contrats.db",
                                   "",
                                   FileVersionInfo.GetVersionInfo(Environment.GetCommandLineArgs()[0]).FileVersion,
                                   "39,90",
                                   "",
                                   "",
                                   TLicence.Shareware,
                                   "https://www.vendor.example/product-page",
                                   "contact@vendor.example");
            GfxLib.Screen.InitScaleFactor();
            System.Windows.Forms.Application.EnableVisualStyles();
            // This must come before any window is created, including the splash screen, or Windows
            // Forms throws.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            SplashLib.Splasher.Show(typeof(CommonForm.Splash));
            // Blocks until the main form closes, which ends the program.
            System.Windows.Forms.Application.Run(new fMain());
        }
    }
}
