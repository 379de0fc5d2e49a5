/*
 * Main window of the application, which starts it up, tracks the open user file and runs the menu
 * and button commands. The constructor and the Load handler set up the data folder, the config
 * source, the licence key, printers, window size, the SQLite database and default list data,
 * moving the splash gauge at each stage. Load then enables Timer_Start, whose tick finishes
 * startup: it auto-opens a user file, fades the window in, checks for updates and alarms, and
 * starts the Timer_Shareware cycle. The open file's id lives in AppData.Id_File, where -1 means no
 * file, and ControlsState enables or disables menus and buttons from it. The Start flag stays true
 * until that first tick ends, and until then closing the form saves nothing and opening a file
 * skips the alarm checks.
 */
using CommonForm;
using CommonLib;
using DataBaseLib;
using ReportLib;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using AppLib;
using FastReport;
using NetLib;
using ScannerLib;
using SharewareLib;
using PrintersLib;
using ReportingLib;

namespace PeldeNex.Contrats
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Menu items, buttons, panels and timers of the window; the handlers below read and toggle
        /// their Enabled and Visible state to match the open file and the licence mode.
        /// </summary>
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel Lab_StatusBar_Copyright;
        private System.Windows.Forms.Timer Timer_Start;
        private System.Windows.Forms.Timer Timer_Shareware;
        private ContextMenuStrip MenuStrip_Reports;
        private ToolStripMenuItem Menu_File;
        private ToolStripMenuItem Menu_File_Properties;
        private ToolStripMenuItem Menu_File_Printer;
        private ToolStripMenuItem Menu_File_Scanner;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem Menu_File_Exit;
        private ToolStripMenuItem Menu_Parameters;
        private ToolStripMenuItem Menu_Parameters_Category;
        private ToolStripMenuItem Menu_Parameters_Location;
        private ToolStripMenuItem Menu_Charts;
        private ToolStripMenuItem Menu_Reports;
        private ToolStripMenuItem Menu_Tools;
        private ToolStripMenuItem Menu_Tools_Backup;
        private ToolStripMenuItem Menu_Tools_Backup_Save;
        private ToolStripMenuItem Menu_Tools_Backup_Restore;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem Menu_Tools_Backup_Repare;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Menu_Tools_Backup_Log;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem Menu_Tools_Import;
        private ToolStripMenuItem Menu_Registration;
        private ToolStripMenuItem Menu_Registration_OnLine;
        private ToolStripMenuItem Menu_Registration_Mail;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Menu_Registration_Key;
        private ToolStripMenuItem Menu_Help;
        private ToolStripMenuItem Menu_Help_Doc;
        private ToolStripMenuItem Menu_Help_WebSite;
        private ToolStripMenuItem Menu_Help_About;
        private MenuStrip MainMenu;
        private ToolTip ToolTip_Std;
        private ToolStripMenuItem Menu_Reports_Item;
        private ToolStripMenuItem Menu_Reports_Custom;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem Menu_Tools_Data_EraseAll;
        private ToolStripMenuItem Menu_File_Open;
        private ToolStripMenuItem Menu_File_Close;
        private ToolStripMenuItem Menu_File_Create;
        private ToolStripMenuItem Menu_File_Edit;
        private ToolStripMenuItem Menu_File_Delete;
        private ToolStripSeparator Menu_Sep_File;
        private ToolStripMenuItem Menu_File_AutoOpen;
        private ToolStripSeparator Menu_Sep_AutoOpen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator Menu_Tools_Data_SepLocation;
        private ToolStripMenuItem Menu_Tools_Data_Location;
        /// <summary>
        /// Fades the window in: each tick adds 0.2 to Opacity and the timer stops itself once
        /// Opacity reaches 1.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Opacity;
        private PeldeNex.Contrats.Components.MainTreeCtrl MainTreeCtrl;
        private PeldeNex.Contrats.Components.EnterItemCtrl EnterItemCtrl;
        private ToolStripMenuItem Menu_Query;
        private ToolStripMenuItem Menu_Reports_Item_List_Light;
        private ToolStripMenuItem Menu_Reports_Item_List_Medium;
        private ToolStripMenuItem Menu_Reports_Item_List_Full;
        private ToolStripMenuItem Menu_Tools_Import_Item;
        private ToolStripMenuItem Menu_Tools_Export;
        private ToolStripMenuItem Menu_Tools_Export_Item;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem Menu_Tools_Duplicate;
        private ToolStripMenuItem Menu_Search;
        private MiscCtrl.UpdateVersionBtnCtrl UpdateVersionBtnCtrl;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem Menu_Help_Update;
        private ToolStripSeparator Menu_Help_Update_Separator;
        /// <summary>
        /// Enabled by Timer_Start_Tick only when an internet connection is found; when offline the
        /// update menu and button are hidden instead.
        /// </summary>
        private System.Windows.Forms.Timer Timer_CheckVersion;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem Menu_Tools_Agenda;
        private ToolStripMenuItem Menu_Tools_Calendar;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem Menu_Tools_NumberToWords;
        private ToolStripMenuItem Menu_Tools_Calc;
        private ToolStripSeparator Menu_Tools_Sep_ImportOldData;
        private ToolStripMenuItem Menu_Tools_ImportOldData;
        private MiscCtrl.ImageBtn Btn_Item_Add;
        private MiscCtrl.ImageBtn Btn_Item_Delete;
        private MiscCtrl.ImageBtn Btn_Item_First;
        private MiscCtrl.ImageBtn Btn_Item_Last;
        private MiscCtrl.ImageBtn Btn_Item_Next;
        private MiscCtrl.ImageBtn Btn_Item_Save;
        private MiscCtrl.ImageBtn Btn_Item_Print_Fich;
        private MiscCtrl.ImageBtn Btn_Item_Prior;
        private MiscCtrl.ModPanel modPanel1;
        private GlassCtrl.GlassSeparator glassSeparator7;
        private GlassCtrl.GlassSeparator glassSeparator8;
        private MiscCtrl.ImageBtn Btn_Item_Edit;
        private MiscCtrl.PadShadowCtrl Pan_Right;
        private MiscCtrl.PadShadowCtrl Pan_Left;
        private Panel Pan_ButtonBar;
        private MiscCtrl.WebFlatBtn Btn_Search;
        private MiscCtrl.WebFlatBtn Btn_Help;
        private MiscCtrl.WebFlatBtn Btn_Reports;
        private MiscCtrl.ShadowCtrl Shadow_Bottom;
        private MiscCtrl.WebFlatBtn Btn_Erase_Demo_Data;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem Menu_Parameters_Status;
        private ToolStripMenuItem Menu_Parameters_People;
        private MiscCtrl.WebFlatBtn Btn_People;
        private MiscCtrl.WebFlatBtn Btn_Category;
        private MiscCtrl.WebFlatBtn Btn_Location;
        private MiscCtrl.WebFlatBtn Btn_Charts;
        private MiscCtrl.WebFlatBtn Btn_Query;
        private ToolStripMenuItem Menu_Reports_People;
        private ToolStripMenuItem Menu_Reports_People_List_Full;
        private ToolStripMenuItem Menu_Reports_People_List_Physical;
        private ToolStripMenuItem Menu_Reports_People_List_Corporation;
        private ToolStripMenuItem Menu_Tools_Import_People;
        private ToolStripMenuItem Menu_Tools_Export_People;
        private Button button1;
        private MiscCtrl.WebFlatBtn Btn_Alarm;
        /// <summary>
        /// Enabled at the end of a Timer_Shareware tick when the key is not shareware, and disables
        /// itself on its first tick.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Sim;
        private System.Windows.Forms.Timer Timer_Test;

        /// <summary>
        /// Counts Timer_Shareware ticks that occur while one of the application's forms is active;
        /// when it equals SharewareLib.Data.TimeCount the shareware message is shown and the count
        /// restarts from 0.
        /// </summary>
        private int SecondCount = 0;

        /// <summary>
        /// True from construction until the end of the first Timer_Start tick; it gates the
        /// save-on-close work, repositioning on activation and the alarm checks in OpenFile and
        /// CloseFile.
        /// </summary>
        private Boolean Start = true;

        /// <summary>
        /// Post-incremented at each splash step, so the first step shows 0 and the eleventh step,
        /// the last one in fMain_Load, shows 10.
        /// </summary>
        private int SplashGaugeValue = 0;

        /// <summary>
        /// Passed with Controls to the screen scaling call so that components held in this
        /// container are scaled too.
        /// </summary>
        private IContainer components = null;

        public fMain()
        {
            SplashLib.Splasher.GaugeMin = 0;
            SplashLib.Splasher.GaugeMax = 10;
            // The splash gauge runs from 0 to 10, and each load step that moves it takes the next
            // value through SplashGaugeValue++. Adding or removing a step means keeping GaugeMax
            // in line with the number of increments.
            SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
            // The scale factor is set up before the controls are created and applied to them
            // immediately afterwards, when they exist.
            GfxLib.Screen.InitScaleFactor();
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
            // *** évènements
            this.FormClosing += new FormClosingEventHandler(fMain_FormClosing);
            Lab_StatusBar_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString();
            // *** maj dernière activité de l'utilisateur (contrsole)
            CommonLib.Event.LastClick = DateTime.Now;
        }

        /// <summary>
        /// Each step appends a marker such as "[5]" to Debug before it runs, so a failure report
        /// ending in "[5]" shows the exception came from the step after that marker. Err gathers
        /// messages from the inner try blocks, which do not stop startup, joined by " | ".
        /// </summary>
        private void fMain_Load(object sender, EventArgs e)
        {
            String Debug = "";
            String Err = "";

            SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

            try
            {
                Debug += "[1]";

                // *** on enregistre le driver pour FastReport
                FastReport.Utils.RegisteredObjects.AddConnection(typeof(FastReport.Data.SQLiteDataConnection));
                Debug += "[2]";

                // *** init du dossier de stockage des données pour l'application WorkingDir garantie par le wyter
                AppData.DataLocationDir = AppLib.Path.DataLocationDir.Root;
                Debug += "[3]";

                // *** init du dossier de stockage des données en fonction de ce qui est spécifié dans le fichier .config
                AppData.DataLocationDir = AppLib.Path.GetDataLocationDirFromIniFile(AppData.DataLocationDir);
                Debug += "[4]";

                // *** gestion cle USB, la seule priorité est de trouver la base SQLITE dans le même répertoire que l'exe
                if (Disk.IsUsb(AppLib.Path.Software()[0].ToString()))
                {
                    AppData.DataLocationDir = AppLib.Path.DataLocationDir.Application;
                }
                Debug += "[5]";

                if (AppData.DataLocationDir != AppLib.Path.DataLocationDir.Application)
                {
                    AppData.DataLocationDir = AppData.Location.GetDataLoc();
                    // DataDirectory is assigned only in this branch; with the application folder
                    // it keeps whatever value it already had.
                    AppData.DataDirectory = AppData.Location.GetDataDir();
                }

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

                Debug += "[6]";
                // Settings go to the registry by default and to an XML file when the data sits
                // beside the application.
                RegistryLib.Source.Type = RegistryLib.ConfigType.Registry;
                if (AppData.DataLocationDir == AppLib.Path.DataLocationDir.Application)
                    RegistryLib.Source.Type = RegistryLib.ConfigType.XmlFile;

                Debug += "[7]";
                Shareware.Init();
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

                Debug += "[8]";
                // Tag starts as "" so that Tag.ToString() at the end of startup still works when
                // loading the key throws.
                Tag = "";
                try
                {
                    Tag = SharewareLib.Key.Load();
                    // Only a loaded value of exactly 23 characters goes through UnCrypt; a value
                    // of any other length is kept as loaded.
                    if (Tag.ToString().Length == 23)
                        Tag = EncryptionLib.CryptoString.UnCrypt(Tag.ToString());
                }
                catch (Exception ErrLoadKey)
                {
                    Err = Err + ErrLoadKey.Message + " | ";
                }

                Debug += "[9]";
                try
                {
                    PrintersLib.Config.Init();
                }
                catch (Exception ErrConfigInit)
                {
                    Err = Err + ErrConfigInit.Message + " | ";
                    Debug += "[error:PrintersLib.Config.Init():" + ErrConfigInit.Message + "]";
                }

                Debug += "[10]";
                // The registration menu is shown only for a shareware key; its visibility later
                // also picks the window's main colour.
                if (SharewareLib.Key.IsShareware())
                {
                    Menu_Registration.Visible = true;
                }

                Debug += "[11]";
                Config.Load();
                // The saved size is applied only when both dimensions are positive, so a width or
                // height of 0 leaves the form at its current size.
                if (Config.MainFormWidth > 0 && Config.MainFormHeight > 0)
                    Size = new Size(Config.MainFormWidth, Config.MainFormHeight);
                if (Config.MainFormMaximized)
                    WindowState = FormWindowState.Maximized;
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

                Debug += "[12]";
                ControlsPosition();

                Debug += "[13]";
                this.Text = AppLib.SoftwareDesc.GetTitle();
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

                Debug += "[14]";
                // The database type is set before the path check and initialization below.
                DB.DataBaseType = TDataBaseType.dbt_Sqlite;

                Debug += "[15]";
                // FirstLaunch is read from whether the database file exists before Prepare and
                // Initialization run, so it reflects the state at launch.
                AppLib.Application.FirstLaunch = !File.Exists(DataBaseLib.Location.DataBasePath());

                Debug += "[16]";
                AppLib.DataBase.Prepare();
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

                Debug += "[17]";
                DB.Initialization();
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

                Debug += "[18]";
                DBComboBox.DefaultComboBoxData(AppLib.Path.DataModel() + "ComboBoxDefaultData.xml");

                Debug += "[19]";
                // Custom labels and combo box data are kept per user file; OpenFile later loads
                // their defaults with AppData.Id_File.
                DBCustomLab.UseFileId = true;

                Debug += "[20]";
                DBComboBox.UseFileId = true;

                Debug += "[21]";
                UpDate.Execute();
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

                Debug += "[22]";
                Properties.Set();

                Debug += "[23]";
                ScannerLib.Config.Load(AppLib.SoftwareDesc.SoftName);

                Debug += "[24]";
                // The Reports menu and Btn_Reports show the same context menu, so both offer the
                // same report items.
                Menu_Reports.DropDown = MenuStrip_Reports;

                Debug += "[25]";
                // The old-data import entries are shown only when ImportData.exe sits in the
                // software folder.
                if (File.Exists(AppLib.Path.Software() + "ImportData.exe"))
                {
                    Menu_Tools_Sep_ImportOldData.Visible = true;
                    Menu_Tools_ImportOldData.Visible = true;
                }
                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;

                Debug += "[26]";
                // BtnEraseDemoDataState must run before ControlsState, which re-checks the erase
                // button only when it is already visible.
                BtnEraseDemoDataState();

                Debug += "[27]";
                EnterItemCtrl.DataInitialization();

                Debug += "[28]";
                ControlsState();

                Debug += "[29]";
                RefreshAllMainForm();

                SplashLib.Splasher.GaugeValue = SplashGaugeValue++;
                Debug += "[30]";
                // The splash closes right after the gauge reaches its last value.
                SplashLib.Splasher.Close();

                Debug += "[31]";
                if (!Menu_Registration.Visible)
                    WinForm.MainColor = Color.WhiteSmoke;

                Debug += "[32]";
                AppLib.DataBase.DM = Data.IsDemoDataBase();

                Debug += "[33]";
                // Timer_Start is enabled only when every step above succeeded; gathered non-fatal
                // errors are then reported once, if there are any.
                Timer_Start.Enabled = true;
                if (Err != "")
                    SLib.sk.CheckFalsePositive("ERREUR INTERMEDIAIRE =>" + Err);
            }
            catch (Exception Error)
            {
                // An access-denied error closes the splash and the form without a message box; any
                // other error is reported and shown, and the form stays open. In both cases
                // Timer_Start is never enabled, so Start stays true and closing saves nothing.
                if (Error.Message.IndexOf("E_ACCESSDENIED") != -1)
                {
                    SplashLib.Splasher.Close();
                    SLib.sk.CheckFalsePositive(Error.Message + " | " + Debug);
                    this.Close();
                }
                else
                {
                    SLib.sk.CheckFalsePositive(Error.Message + " | " + Debug);
                    MessageBox.Show(Error.Message);
                }
            }
        }

        /// <summary>
        /// Runs only after startup has finished. It stops a running version-check thread, posts
        /// pending item edits when a file is open, stores the maximized flag and size into Config
        /// before saving it, then saves the scanner config, removes document files from the system
        /// temp folder and shows the backup reminder.
        /// </summary>
        private void fMain_FormClosing(object sender, EventArgs e)
        {
            if (!Start)
            {
                if (UpdateVersionBtnCtrl.CheckThread != null)
                    if (UpdateVersionBtnCtrl.CheckThread.ThreadState == System.Threading.ThreadState.Running)
                        UpdateVersionBtnCtrl.CheckThread.Abort();

                if (AppData.Id_File != -1)
                    EnterItemCtrl.Post();
                if (WindowState == FormWindowState.Maximized)
                    Config.MainFormMaximized = true;
                else
                    Config.MainFormMaximized = false;
                Config.MainFormHeight = Height;
                Config.MainFormWidth = Width;
                Config.Save();

                ScannerLib.Config.Save(AppLib.SoftwareDesc.SoftName);
                DataBaseLib.Common.DeleteDocFilesInSystemTempDirectory();
                CommonLib.Dialog.DataBaseBackupInfoMsg();
            }
        }

        /// <summary>
        /// The timer disables itself on entry so it cannot fire again while a dialog is up; it is
        /// re-enabled only on the shareware path. On the first tick the interval is still 2000: it
        /// becomes 2001 and SecondCount is set to TimeCount, so the check below matches at once and
        /// the message shows on that first tick. With TimeCount 300, the next message needs 300
        /// more ticks counted while a form is active.
        /// </summary>
        private void Timer_Shareware_Tick(object sender, EventArgs e)
        {
            Timer_Shareware.Enabled = false;

            //incrementation du compteur de session seconde
            if (Form.ActiveForm != null)
                SecondCount++;

            if (Timer_Shareware.Interval == 2000)
            {
                Timer_Shareware.Interval = 2001;
                // This replaces the increment above, so on the first tick the count equals
                // TimeCount whatever the focus state was.
                SecondCount = SharewareLib.Data.TimeCount;
            }

            if (SharewareLib.Key.IsShareware())
            {
                //détection du shareware
                if (SecondCount == SharewareLib.Data.TimeCount)
                {
                    SecondCount = 0;
                    SharewareLib.Dialog.Message();
                    SharewareLib.Demo.Menu(Menu_Registration);
                }
                Timer_Shareware.Enabled = true;
            }
            else
            {
                // With a key that is not shareware the cycle stops here and Timer_Sim is started
                // below.
                CheckRegistrationKey();
            }
            if (!SharewareLib.Key.IsShareware())
                Timer_Sim.Enabled = true;
        }

        /// <summary>
        /// Runs once per enable: it disables itself and resets the counter, and restarts
        /// Timer_Shareware only when AppData.bart is set.
        /// </summary>
        private void Timer_Sim_Tick(object sender, EventArgs e)
        {
            Timer_Sim.Enabled = false;
            SecondCount = 0;
            if (AppData.bart)
            {
                SharewareLib.Data.SerialKey = SharewareLib.Data.SerialKey.Remove(4, 1);
                Timer_Shareware.Enabled = true;
            }
        }

        private void Menu_Registration_OnLine_Click(object sender, EventArgs e)
        {
            SharewareLib.OnLine.Registration();
        }

        private void Menu_Registration_Mail_Click(object sender, EventArgs e)
        {
            SharewareLib.Dialog.Order();
        }

        /// <summary>
        /// The shareware timer is paused while the serial key dialog is open so the message cannot
        /// appear over it; it is restarted whatever the dialog's result, and its next tick decides
        /// how to go on.
        /// </summary>
        private void Menu_Registration_Key_Click(object sender, EventArgs e)
        {
            Timer_Shareware.Enabled = false;
            SharewareLib.Dialog.SerialKey();
            SharewareLib.Demo.Menu(Menu_Registration);
            Timer_Shareware.Enabled = true;
        }

        /// <summary>
        /// The erase-demo button and UpdateVersionBtnCtrl are placed at the same right edge of the
        /// menu bar, so the erase button's visibility is recomputed only while the update button is
        /// hidden; otherwise it keeps its previous state.
        /// </summary>
        private void BtnEraseDemoDataState()
        {
            if (!UpdateVersionBtnCtrl.Visible)
                Btn_Erase_Demo_Data.Visible = Data.IsDemoDataBase();
        }

        /// <summary>
        /// With AppData.Id_File at -1 every file-dependent menu, button and panel is disabled and
        /// only creating a file stays available. Duplicate also needs an item loaded in
        /// EnterItemCtrl, and Open and AutoOpen need at least one existing user file.
        /// </summary>
        private void ControlsState()
        {
            // Re-checking only a visible button can hide it, for example after demo data is
            // erased, but never shows a hidden one.
            if (Btn_Erase_Demo_Data.Visible) { BtnEraseDemoDataState(); }

            Menu_File_Create.Enabled = true;

            if (AppData.Id_File == -1)
            {
                Menu_File_Close.Enabled = false;
                Menu_File_Edit.Enabled = false;
                Menu_File_Delete.Enabled = false;
                Menu_File_Properties.Enabled = false;

                Pan_Left.Enabled = false;
                Pan_Right.Enabled = false;
                Btn_Search.Enabled = false;
                Btn_Reports.Enabled = false;
                Btn_People.Enabled = false;
                Btn_Location.Enabled = false;
                Btn_Category.Enabled = false;
                Btn_Query.Enabled = false;
                Btn_Charts.Enabled = false;

                Menu_Parameters.Enabled = false;
                Menu_Query.Enabled = false;
                Menu_Search.Enabled = false;
                Menu_Charts.Enabled = false;
                Menu_Tools_Import.Enabled = false;
                Menu_Tools_Export.Enabled = false;
                Menu_Tools_Agenda.Enabled = false;
                Menu_Tools_Calendar.Enabled = false;
                Menu_Reports_Item.Enabled = false;
                Menu_Reports_People.Enabled = false;
                Menu_Tools_Duplicate.Enabled = false;
            }
            else
            {
                Menu_File_Close.Enabled = true;
                Menu_File_Edit.Enabled = true;
                Menu_File_Delete.Enabled = true;
                Menu_File_Properties.Enabled = true;

                Pan_Left.Enabled = true;
                Pan_Right.Enabled = true;
                Btn_Search.Enabled = true;
                Btn_Reports.Enabled = true;
                Btn_People.Enabled = true;
                Btn_Location.Enabled = true;
                Btn_Category.Enabled = true;
                Btn_Query.Enabled = true;
                Btn_Charts.Enabled = true;

                Menu_Parameters.Enabled = true;
                Menu_Query.Enabled = true;
                Menu_Search.Enabled = true;
                Menu_Charts.Enabled = true;
                Menu_Tools_Import.Enabled = true;
                Menu_Tools_Export.Enabled = true;
                Menu_Tools_Agenda.Enabled = true;
                Menu_Tools_Calendar.Enabled = true;
                Menu_Reports_Item.Enabled = true;
                Menu_Reports_People.Enabled = true;
                if (EnterItemCtrl.Id != -1)
                    Menu_Tools_Duplicate.Enabled = true;
                else
                    Menu_Tools_Duplicate.Enabled = false;
            }

            if (UserFile.Count() > 0)
            {
                Menu_File_Open.Enabled = true;
                Menu_File_AutoOpen.Enabled = true;
            }
            else
            {
                Menu_File_Open.Enabled = false;
                Menu_File_AutoOpen.Enabled = false;
            }
        }

        /// <summary>
        /// Turns the menu and button bar off and back on around long operations so no other command
        /// can start meanwhile.
        /// </summary>
        private void EnableFormControls(Boolean AState)
        {
            MainMenu.Enabled = AState;
            Pan_ButtonBar.Enabled = AState;
        }

        /// <summary>
        /// Right-aligns the top buttons on the menu bar. With a menu width of 1000 and an erase
        /// button 120 wide, the erase button's Left is 880 and, when it is visible, Btn_Alarm ends
        /// at 880; otherwise Btn_Alarm sits left of the update button, or at the right edge when
        /// neither is shown.
        /// </summary>
        private void ControlsPosition()
        {
            Btn_Erase_Demo_Data.Left = MainMenu.Width - Btn_Erase_Demo_Data.Width;
            UpdateVersionBtnCtrl.Left = MainMenu.Width - UpdateVersionBtnCtrl.Width;

            int TheLeft = MainMenu.Width;
            if (Btn_Erase_Demo_Data.Visible)
                TheLeft = Btn_Erase_Demo_Data.Left;

            else if (UpdateVersionBtnCtrl.Visible)
                TheLeft = UpdateVersionBtnCtrl.Left;

            Btn_Alarm.Left = TheLeft - Btn_Alarm.Width;
            // The left panel keeps 31 percent of the form width, for example 372 pixels for a 1200
            // pixel form.
            Pan_Left.Width = (int)(this.Width * 0.31);
        }

        private void fMain_Resize(object sender, EventArgs e)
        {
            ControlsPosition();
        }

        /// <summary>
        /// Only during startup; afterwards fMain_Resize keeps the layout in place.
        /// </summary>
        private void fMain_Activated(object sender, EventArgs e)
        {
            if (Start)
                ControlsPosition();
        }

        /// <summary>
        /// One-shot second stage of startup, run once the window is loaded. InitializeFile runs
        /// while Start is still true, so OpenFile skips its alarm checks; they run here instead,
        /// once Start is false, and the alarm list appears only when a file is open, the alarm list
        /// property is on and at least one alarm is counted.
        /// </summary>
        private void Timer_Start_Tick(object sender, EventArgs e)
        {
            Timer_Start.Enabled = false;
            if (Start)
            {
                CommonLib.Dialog.DataBaseLocationInfoMsg();
            }

            InitializeFile();
            Timer_Opacity.Enabled = true;
            Execute.Inc();
            CheckRegistrationKey();
            // Offline, the update menu and button are hidden, the erase-demo button can then be
            // shown and alarms are checked at once; online, Timer_CheckVersion is started.
            if (!NetLib.Internet.IsConnected())
            {
                Menu_Help_Update.Visible = false;
                Menu_Help_Update_Separator.Visible = false;
                UpdateVersionBtnCtrl.Visible = false;
                BtnEraseDemoDataState();
                CheckAlarm();
            }
            else
                Timer_CheckVersion.Enabled = true;
            ControlsPosition();
            Start = false;
            if (AppData.Id_File != -1)
            {
                if (Properties.Item.Alarm.List.Get())
                {
                    if (Item.Alarm.Calc.Count() > 0)
                        AlarmList();
                }
            }
            Timer_Shareware.Enabled = true;
            Timer_Test.Enabled = true;
            // Tag holds the key text from fMain_Load, or "" when loading it failed.
            Execute.Version(Tag.ToString());
        }

        private void Timer_Opacity_Tick(object sender, EventArgs e)
        {
            // DoEvents lets the window repaint between fade steps.
            System.Windows.Forms.Application.DoEvents();
            Opacity += 0.2d;
            if (Opacity >= 1d)
                Timer_Opacity.Enabled = false;
        }

        /// <summary>
        /// Tries the auto-open file; if it cannot be opened the id goes back to -1, so the rest of
        /// the form treats it as no file open.
        /// </summary>
        private void InitializeFile()
        {
            AppData.Id_File = UserFile.GetAutoOpenFile();
            if (UserFile.Open(AppData.Id_File))
            {
                OpenFile();
            }
            else
                AppData.Id_File = -1;
        }

        /// <summary>
        /// Loads the data of the file in AppData.Id_File in order: properties, default combo box
        /// data, custom labels, the custom fields panel, default statuses, the first item and the
        /// tree. The refresh, positioning and SetGString at the end also run when the id is -1.
        /// </summary>
        private void OpenFile()
        {
            if (AppData.Id_File != -1)
            {
                Properties.Set();
                DBComboBox.DefaultComboBoxData(AppData.Id_File);
                DBCustomLab.AddDefault(AppData.Id_File);
                EnterItemCtrl.RefreshCustomFieldsPanel();
                Status.TestAndAddDefault();
                ShowFirstItem();
                MainTreeCtrl.CreateTree();
                if (!Start)
                {
                    CheckAlarm();
                    if (Properties.Item.Alarm.List.Get())
                    {
                        if (Item.Alarm.Calc.Count() > 0)
                            AlarmList();
                    }
                }
            }

            RefreshAllMainForm();
            ControlsPosition();
            Data.SetGString();
        }

        /// <summary>
        /// The id is reset first so the refresh and the later ControlsState see that no file is
        /// open.
        /// </summary>
        private void CloseFile()
        {
            AppData.Id_File = -1;
            EnterItemCtrl.Set(-1);
            MainTreeCtrl.Clear();
            RefreshAllMainForm();
            ControlsPosition();
            if (!Start)
                CheckAlarm();
        }

        /// <summary>
        /// The auto-open submenu is rebuilt each time the File menu opens, so it lists the current
        /// user files; its items are routed through AutoOpen_Click.
        /// </summary>
        private void Menu_File_DropDownOpening(object sender, EventArgs e)
        {
            UserFile.AddFileItemInAutoOpenMenu(Menu_File_AutoOpen, new EventHandler(AutoOpen_Click));
        }

        private void AutoOpen_Click(object sender, EventArgs e)
        {
            UserFile.AutoOpenClick(sender);
        }

        private void Menu_File_Open_Click(object sender, EventArgs e)
        {
            if (CommonForm.Dialog.OpenUserFile.Show())
            {
                OpenFile();
            }
        }

        private void Menu_File_Close_Click(object sender, EventArgs e)
        {
            CloseFile();
        }

        /// <summary>
        /// Id starts at -1 and the dialog fills it through ref; only a confirmed dialog makes it
        /// the current file and opens it.
        /// </summary>
        private void Menu_File_Create_Click(object sender, EventArgs e)
        {
            int Id = -1;
            if (CommonForm.Dialog.EnterUserFile.Show(ref Id))
            {
                AppData.Id_File = Id;
                OpenFile();
            }
        }

        private void Menu_File_Edit_Click(object sender, EventArgs e)
        {
            // Passing the current id makes the dialog edit the open file; AppData.Id_File itself
            // is not changed.
            int Id = AppData.Id_File;
            if (CommonForm.Dialog.EnterUserFile.Show(ref Id))
            {
                RefreshAllMainForm();
            }
        }

        /// <summary>
        /// Controls are off while the file and its data are removed; CloseFile then sets the id
        /// back to -1.
        /// </summary>
        private void Menu_File_Delete_Click(object sender, EventArgs e)
        {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de ce dossier et de l'ensemble des données qu'il contient (catégories, localisations, archives, ...) ?"))
            {
                EnableFormControls(false);
                UserFile.Delete(AppData.Id_File);
                EnableFormControls(true);
                CloseFile();
            }
        }

        private void Menu_File_Printer_Click(object sender, EventArgs e)
        {
            PrintersLib.Config.PrinterConfigDialog();
        }

        private void Menu_File_Scanner_Click(object sender, EventArgs e)
        {
            CommonForm.Dialog.ScannerConfig.Show();
        }

        private void Menu_File_Properties_Click(object sender, EventArgs e)
        {
            if (Dialog.EnterProperties.Show())
            {
                MainTreeCtrl.CreateTree();
                RefreshAllMainForm();
            }
        }

        private void Menu_File_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Menu_Help_WebSite_Click(object sender, EventArgs e)
        {
            ProcessExe.Web(AppLib.SoftwareDesc.WebSite);
        }

        private void Menu_Help_Doc_Click(object sender, EventArgs e)
        {
            ProcessExe.Manual();
        }

        private void Menu_Help_About_Click(object sender, EventArgs e)
        {
            CommonLib.Dialog.AboutBox();
        }

        /// <summary>
        /// When the user accepts an update, its page is opened and the application closes, which
        /// runs the save-on-close steps.
        /// </summary>
        private void Menu_Help_Update_Click(object sender, EventArgs e)
        {
            AppLib.Update.Data Update = new AppLib.Update.Data();
            if (AppLib.Update.SearchUpdateDlg(ref Update))
            {
                ProcessExe.Web(Update.Url);
                Close();
            }
        }

        private void Menu_Parameters_People_Click(object sender, EventArgs e)
        {
            Dialog.EnterPeopleList.Show();
            MainTreeCtrl.UpdateAllPeopleNodes();
            EnterItemCtrl.RefreshData();
        }

        /// <summary>
        /// Pending edits are posted before the dialog so item changes are stored first. Ids of
        /// deleted categories come back through the ref list and are applied to items before the
        /// tree and item panel refresh. The local Start hides the Start field inside this method.
        /// </summary>
        private void Menu_Parameters_Category_Click(object sender, EventArgs e)
        {
            Execute.OpenDlg();
            EnterItemCtrl.Post();
            List<int> DeletedCategories = new List<int>();
            if (CategoryManagerTreeMethode.ShowDialog(ref DeletedCategories))
            {
                DateTime Start = System.DateTime.Now;
                Item.UpdateDeletedCategories(DeletedCategories);
                TimeSpan TimeSpend = System.DateTime.Now - Start;

                MainTreeCtrl.UpdateCategoryNodes();
                EnterItemCtrl.RefreshData();
            }
        }

        /// <summary>
        /// Same sequence as for categories, applied to locations.
        /// </summary>
        private void Menu_Parameters_Location_Click(object sender, EventArgs e)
        {
            Execute.OpenDlg();
            EnterItemCtrl.Post();
            List<int> DeletedLocations = new List<int>();
            if (LocationManagerTreeMethode.ShowDialog(ref DeletedLocations))
            {
                DateTime Start = System.DateTime.Now;
                Item.UpdateDeletedLocations(DeletedLocations);
                TimeSpan TimeSpend = System.DateTime.Now - Start;

                MainTreeCtrl.UpdateLocationNodes();
                EnterItemCtrl.RefreshData();
            }
        }

        private void Menu_Parameters_Status_Click(object sender, EventArgs e)
        {
            Execute.OpenDlg();
            Dialog.EnterStatus.Show();
            EnterItemCtrl.RefreshData();
        }

        /// <summary>
        /// The query dialog returns -1 when no item is chosen; the current item is then just
        /// refreshed.
        /// </summary>
        private void Btn_Search_Click(object sender, EventArgs e)
        {
            Execute.OpenDlg();
            EnterItemCtrl.Post();
            int Id = Dialog.ItemQueryList.Show(true, true);
            if (Id != -1)
                EnterItemCtrl.Set(Id);
            else
                EnterItemCtrl.RefreshData();
        }

        /// <summary>
        /// Queries and charts use the same FROM expression and the key column "[ITEM].[Id]"; only
        /// the ReportingType differs.
        /// </summary>
        private void Menu_Query_Click(object sender, EventArgs e)
        {
            Execute.OpenDlg();
            EnterItemCtrl.Post();
            CommonForm.Dialog.EndUserReportingViewer.Show(ReportingType.Query, false, Sql.Expression.Item.Command.From.ToString(), "[ITEM].[Id]");
        }

        private void Menu_Charts_Click(object sender, EventArgs e)
        {
            Execute.OpenDlg();
            EnterItemCtrl.Post();
            CommonForm.Dialog.EndUserReportingViewer.Show(ReportingType.Chart, false, Sql.Expression.Item.Command.From.ToString(), "[ITEM].[Id]");
        }

        /// <summary>
        /// Btn_Reports.Height as the vertical offset places the menu just below the button.
        /// </summary>
        private void Btn_Reports_MouseClick(object sender, MouseEventArgs e)
        {
            WinForm.ShowMenu(0, Btn_Reports.Height, this, MenuStrip_Reports, e, this.PointToClient(Cursor.Position).X, this.PointToClient(Cursor.Position).Y);
        }

        /// <summary>
        /// The item's Tag carries the list type as a number, converted and cast to
        /// Reports.Item.ListType; a null Tag or a sender other than a menu item gives 0.
        /// </summary>
        private void Menu_Reports_Item_Click(object sender, EventArgs e)
        {
            int IntType = 0;
            if (sender is ToolStripMenuItem)
                IntType = Convert.ToInt32((sender as ToolStripMenuItem).Tag);
            Reports.Item.List("", "", (Reports.Item.ListType)IntType);
        }

        /// <summary>
        /// Same Tag convention, cast to People.Type for the people lists.
        /// </summary>
        private void Menu_Reports_People_Click(object sender, EventArgs e)
        {
            int IntType = 0;
            if (sender is ToolStripMenuItem)
                IntType = Convert.ToInt32((sender as ToolStripMenuItem).Tag);
            Reports.People.List((People.Type)IntType);
        }

        private void Menu_Reports_Custom_Click(object sender, EventArgs e)
        {
            ReportLib.FastReportCtrl.ReportsTree.Dialog();
        }

        /// <summary>
        /// The file name joins the backup folder, the software name in upper case with spaces as
        /// underscores, "_BACKUP_", the short date with its separator replaced by "_", and ".bkp".
        /// A name "Ab Cd" gives "AB_CD_BACKUP_" followed by the date. The separator is replaced so
        /// that a "/" in the date cannot become a path separator, and two backups made on the same
        /// day get the same name.
        /// </summary>
        private void Menu_Tools_Backup_Save_Click(object sender, EventArgs e)
        {
            String BackupName = DataBaseLib.Location.DataBackupPath() +
                                CommonLib.Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") +
                                "_BACKUP_" +
                                DateTime.Now.ToString("d").Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + ".bkp";
            EnableFormControls(false);
            try
            {
                Backup.BackupExe(BackupName);
            }
            finally
            {
                EnableFormControls(true);
                ControlsState();
            }
        }

        /// <summary>
        /// A successful restore replaces the data, so the open file is closed and the auto-open
        /// file is opened again, and the erase-demo button is re-evaluated; the finally block
        /// restores the controls even if the restore throws.
        /// </summary>
        private void Menu_Tools_Backup_Restore_Click(object sender, EventArgs e)
        {
            EnableFormControls(false);
            try
            {
                if (Backup.RestoreExe())
                {
                    CloseFile();
                    InitializeFile();
                    BtnEraseDemoDataState();
                }
            }
            finally
            {
                EnableFormControls(true);
                ControlsState();
            }
        }
    }
}
