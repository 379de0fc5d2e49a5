namespace PeldeNex.Contrats
{
    partial class fMain
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Timer_Start = new System.Windows.Forms.Timer(this.components);
            this.Timer_Shareware = new System.Windows.Forms.Timer(this.components);
            this.Timer_Opacity = new System.Windows.Forms.Timer(this.components);
            this.Timer_CheckVersion = new System.Windows.Forms.Timer(this.components);
            this.Timer_Sim = new System.Windows.Forms.Timer(this.components);
            this.Timer_Test = new System.Windows.Forms.Timer(this.components);
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip_Reports = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Query = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Charts = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_AutoOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Printer = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Scanner = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_People = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Category = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Location = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Parameters_Status = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_People = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Custom = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Item_List_Light = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Item_List_Medium = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_Item_List_Full = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_People_List_Full = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_People_List_Physical = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports_People_List_Corporation = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Duplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Agenda = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Calendar = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_NumberToWords = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Calc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Data_EraseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Data_Location = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_ImportOldData = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Repare = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Backup_Log = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Import_Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Import_People = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export_Item = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tools_Export_People = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_OnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_Mail = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Registration_Key = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Doc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_WebSite = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_Update_Separator = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Sep_AutoOpen = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Sep_File = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Data_SepLocation = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Tools_Sep_ImportOldData = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Lab_StatusBar_Copyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.Pan_ButtonBar = new System.Windows.Forms.Panel();
            this.Btn_Search = new MiscCtrl.WebFlatBtn();
            this.Btn_People = new MiscCtrl.WebFlatBtn();
            this.Btn_Category = new MiscCtrl.WebFlatBtn();
            this.Btn_Location = new MiscCtrl.WebFlatBtn();
            this.Btn_Query = new MiscCtrl.WebFlatBtn();
            this.Btn_Charts = new MiscCtrl.WebFlatBtn();
            this.Btn_Reports = new MiscCtrl.WebFlatBtn();
            this.Btn_Help = new MiscCtrl.WebFlatBtn();
            this.Shadow_Bottom = new MiscCtrl.ShadowCtrl();
            this.Btn_Alarm = new MiscCtrl.WebFlatBtn();
            this.Btn_Erase_Demo_Data = new MiscCtrl.WebFlatBtn();
            this.UpdateVersionBtnCtrl = new MiscCtrl.UpdateVersionBtnCtrl();
            this.Pan_Left = new MiscCtrl.PadShadowCtrl();
            this.MainTreeCtrl = new PeldeNex.Contrats.Components.MainTreeCtrl();
            this.Pan_Right = new MiscCtrl.PadShadowCtrl();
            this.modPanel1 = new MiscCtrl.ModPanel();
            this.Btn_Item_Add = new MiscCtrl.ImageBtn();
            this.Btn_Item_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Item_Save = new MiscCtrl.ImageBtn();
            this.Btn_Item_Delete = new MiscCtrl.ImageBtn();
            this.glassSeparator7 = new GlassCtrl.GlassSeparator();
            this.Btn_Item_First = new MiscCtrl.ImageBtn();
            this.Btn_Item_Prior = new MiscCtrl.ImageBtn();
            this.Btn_Item_Next = new MiscCtrl.ImageBtn();
            this.Btn_Item_Last = new MiscCtrl.ImageBtn();
            this.glassSeparator8 = new GlassCtrl.GlassSeparator();
            this.Btn_Item_Print_Fich = new MiscCtrl.ImageBtn();
            this.EnterItemCtrl = new PeldeNex.Contrats.Components.EnterItemCtrl();
            this.button1 = new System.Windows.Forms.Button();
            this.MainMenu.SuspendLayout();
            this.MenuStrip_Reports.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.Pan_ButtonBar.SuspendLayout();
            this.Pan_Left.SuspendLayout();
            this.Pan_Right.SuspendLayout();
            this.modPanel1.SuspendLayout();
            this.SuspendLayout();
            // Timer_Start
            this.Timer_Start.Interval = 100;
            this.Timer_Start.Tick += new System.EventHandler(this.Timer_Start_Tick);
            // Timer_Shareware
            this.Timer_Shareware.Interval = 2000;
            this.Timer_Shareware.Tick += new System.EventHandler(this.Timer_Shareware_Tick);
            // Timer_Opacity
            this.Timer_Opacity.Interval = 50;
            this.Timer_Opacity.Tick += new System.EventHandler(this.Timer_Opacity_Tick);
            // Timer_CheckVersion
            this.Timer_CheckVersion.Interval = 1000;
            this.Timer_CheckVersion.Tick += new System.EventHandler(this.Timer_CheckVersion_Tick);
            // Timer_Sim
            this.Timer_Sim.Interval = 1000;
            this.Timer_Sim.Tick += new System.EventHandler(this.Timer_Sim_Tick);
            // Timer_Test
            this.Timer_Test.Interval = 1000;
            this.Timer_Test.Tick += new System.EventHandler(this.Timer_Test_Tick);
            // MainMenu
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_File, this.Menu_Parameters, this.Menu_Search, this.Menu_Query, this.Menu_Charts, this.Menu_Reports, this.Menu_Tools, this.Menu_Registration, this.Menu_Help });
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1000, 24);
            // MenuStrip_Reports
            this.MenuStrip_Reports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Reports_Item, this.Menu_Reports_People, this.toolStripMenuItem14, this.Menu_Reports_Custom });
            this.MenuStrip_Reports.Name = "MenuStrip_Reports";
            // Menu_File
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_File_Create, this.Menu_File_Open, this.Menu_File_Edit, this.Menu_File_Close, this.Menu_File_Delete, this.Menu_Sep_File, this.Menu_File_AutoOpen, this.Menu_Sep_AutoOpen, this.Menu_File_Properties, this.toolStripSeparator3, this.Menu_File_Printer, this.Menu_File_Scanner, this.toolStripMenuItem4, this.Menu_File_Exit });
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Text = "&Fichier";
            this.Menu_File.DropDownOpening += new System.EventHandler(this.Menu_File_DropDownOpening);
            // Menu_Parameters
            this.Menu_Parameters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Parameters_People, this.toolStripMenuItem2, this.Menu_Parameters_Category, this.Menu_Parameters_Location, this.Menu_Parameters_Status });
            this.Menu_Parameters.Name = "Menu_Parameters";
            this.Menu_Parameters.Text = "&Paramètres";
            // Menu_Search
            this.Menu_Search.Name = "Menu_Search";
            this.Menu_Search.Text = "&Rechercher";
            this.Menu_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // Menu_Query
            this.Menu_Query.Name = "Menu_Query";
            this.Menu_Query.Text = "Re&quêtes";
            this.Menu_Query.Click += new System.EventHandler(this.Menu_Query_Click);
            // Menu_Charts
            this.Menu_Charts.Name = "Menu_Charts";
            this.Menu_Charts.Text = "&Graphiques";
            this.Menu_Charts.Click += new System.EventHandler(this.Menu_Charts_Click);
            // Menu_Reports
            this.Menu_Reports.Name = "Menu_Reports";
            this.Menu_Reports.Text = "R&apports";
            // Menu_Tools
            this.Menu_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Tools_Backup, this.toolStripMenuItem9, this.Menu_Tools_Import, this.Menu_Tools_Export, this.toolStripMenuItem11, this.Menu_Tools_Duplicate, this.toolStripMenuItem10, this.Menu_Tools_Agenda, this.Menu_Tools_Calendar, this.toolStripMenuItem15, this.Menu_Tools_NumberToWords, this.Menu_Tools_Calc, this.toolStripMenuItem8, this.Menu_Tools_Data_EraseAll, this.Menu_Tools_Data_SepLocation, this.Menu_Tools_Data_Location, this.Menu_Tools_Sep_ImportOldData, this.Menu_Tools_ImportOldData });
            this.Menu_Tools.Name = "Menu_Tools";
            this.Menu_Tools.Text = "&Outils";
            // Menu_Registration
            this.Menu_Registration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Registration_OnLine, this.Menu_Registration_Mail, this.toolStripMenuItem1, this.Menu_Registration_Key });
            this.Menu_Registration.Name = "Menu_Registration";
            this.Menu_Registration.Text = "&Enregistrement";
            this.Menu_Registration.Visible = false;
            // Menu_Help
            this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Help_Doc, this.Menu_Help_WebSite, this.Menu_Help_Update_Separator, this.Menu_Help_Update, this.toolStripSeparator5, this.Menu_Help_About });
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Text = "&Aide";
            // Menu_File_Create
            this.Menu_File_Create.Name = "Menu_File_Create";
            this.Menu_File_Create.Text = "Créer un dossier...";
            this.Menu_File_Create.Click += new System.EventHandler(this.Menu_File_Create_Click);
            // Menu_File_Open
            this.Menu_File_Open.Name = "Menu_File_Open";
            this.Menu_File_Open.Text = "Ouvrir un dossier...";
            this.Menu_File_Open.Click += new System.EventHandler(this.Menu_File_Open_Click);
            // Menu_File_Edit
            this.Menu_File_Edit.Name = "Menu_File_Edit";
            this.Menu_File_Edit.Text = "Modifier le dossier...";
            this.Menu_File_Edit.Click += new System.EventHandler(this.Menu_File_Edit_Click);
            // Menu_File_Close
            this.Menu_File_Close.Name = "Menu_File_Close";
            this.Menu_File_Close.Text = "Fermer le dossier";
            this.Menu_File_Close.Click += new System.EventHandler(this.Menu_File_Close_Click);
            // Menu_File_Delete
            this.Menu_File_Delete.Name = "Menu_File_Delete";
            this.Menu_File_Delete.Text = "Supprimer le dossier";
            this.Menu_File_Delete.Click += new System.EventHandler(this.Menu_File_Delete_Click);
            // Menu_File_AutoOpen
            this.Menu_File_AutoOpen.Name = "Menu_File_AutoOpen";
            this.Menu_File_AutoOpen.Text = "Ouverture automatique";
            // Menu_File_Properties
            this.Menu_File_Properties.Name = "Menu_File_Properties";
            this.Menu_File_Properties.Text = "Propriétés...";
            this.Menu_File_Properties.Click += new System.EventHandler(this.Menu_File_Properties_Click);
            // Menu_File_Printer
            this.Menu_File_Printer.Name = "Menu_File_Printer";
            this.Menu_File_Printer.Text = "Imprimante...";
            this.Menu_File_Printer.Click += new System.EventHandler(this.Menu_File_Printer_Click);
            // Menu_File_Scanner
            this.Menu_File_Scanner.Name = "Menu_File_Scanner";
            this.Menu_File_Scanner.Text = "Scanner...";
            this.Menu_File_Scanner.Click += new System.EventHandler(this.Menu_File_Scanner_Click);
            // Menu_File_Exit
            this.Menu_File_Exit.Name = "Menu_File_Exit";
            this.Menu_File_Exit.Text = "Quitter";
            this.Menu_File_Exit.Click += new System.EventHandler(this.Menu_File_Exit_Click);
            // Menu_Parameters_People
            this.Menu_Parameters_People.Name = "Menu_Parameters_People";
            this.Menu_Parameters_People.Text = "Personnes...";
            this.Menu_Parameters_People.Click += new System.EventHandler(this.Menu_Parameters_People_Click);
            // Menu_Parameters_Category
            this.Menu_Parameters_Category.Name = "Menu_Parameters_Category";
            this.Menu_Parameters_Category.Text = "Catégories...";
            this.Menu_Parameters_Category.Click += new System.EventHandler(this.Menu_Parameters_Category_Click);
            // Menu_Parameters_Location
            this.Menu_Parameters_Location.Name = "Menu_Parameters_Location";
            this.Menu_Parameters_Location.Text = "Localisations...";
            this.Menu_Parameters_Location.Click += new System.EventHandler(this.Menu_Parameters_Location_Click);
            // Menu_Parameters_Status
            this.Menu_Parameters_Status.Name = "Menu_Parameters_Status";
            this.Menu_Parameters_Status.Text = "États...";
            this.Menu_Parameters_Status.Click += new System.EventHandler(this.Menu_Parameters_Status_Click);
            // Menu_Reports_Item
            this.Menu_Reports_Item.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Reports_Item_List_Light, this.Menu_Reports_Item_List_Medium, this.Menu_Reports_Item_List_Full });
            this.Menu_Reports_Item.Name = "Menu_Reports_Item";
            this.Menu_Reports_Item.Text = "Liste des contrats";
            // Menu_Reports_People
            this.Menu_Reports_People.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Reports_People_List_Full, this.Menu_Reports_People_List_Physical, this.Menu_Reports_People_List_Corporation });
            this.Menu_Reports_People.Name = "Menu_Reports_People";
            this.Menu_Reports_People.Text = "Liste des personnes";
            // Menu_Reports_Custom
            this.Menu_Reports_Custom.Name = "Menu_Reports_Custom";
            this.Menu_Reports_Custom.Text = "Rapports personnalisés...";
            this.Menu_Reports_Custom.Click += new System.EventHandler(this.Menu_Reports_Custom_Click);
            // Menu_Reports_Item_List_Light
            this.Menu_Reports_Item_List_Light.Name = "Menu_Reports_Item_List_Light";
            this.Menu_Reports_Item_List_Light.Text = "Liste simplifiée";
            this.Menu_Reports_Item_List_Light.Tag = (int)Reports.Item.ListType.Light;
            this.Menu_Reports_Item_List_Light.Click += new System.EventHandler(this.Menu_Reports_Item_Click);
            // Menu_Reports_Item_List_Medium
            this.Menu_Reports_Item_List_Medium.Name = "Menu_Reports_Item_List_Medium";
            this.Menu_Reports_Item_List_Medium.Text = "Liste intermédiaire";
            this.Menu_Reports_Item_List_Medium.Tag = (int)Reports.Item.ListType.Medium;
            this.Menu_Reports_Item_List_Medium.Click += new System.EventHandler(this.Menu_Reports_Item_Click);
            // Menu_Reports_Item_List_Full
            this.Menu_Reports_Item_List_Full.Name = "Menu_Reports_Item_List_Full";
            this.Menu_Reports_Item_List_Full.Text = "Liste complète";
            this.Menu_Reports_Item_List_Full.Tag = (int)Reports.Item.ListType.Full;
            this.Menu_Reports_Item_List_Full.Click += new System.EventHandler(this.Menu_Reports_Item_Click);
            // Menu_Reports_People_List_Full
            this.Menu_Reports_People_List_Full.Name = "Menu_Reports_People_List_Full";
            this.Menu_Reports_People_List_Full.Text = "Toutes les personnes";
            this.Menu_Reports_People_List_Full.Tag = (int)People.Type.All;
            this.Menu_Reports_People_List_Full.Click += new System.EventHandler(this.Menu_Reports_People_Click);
            // Menu_Reports_People_List_Physical
            this.Menu_Reports_People_List_Physical.Name = "Menu_Reports_People_List_Physical";
            this.Menu_Reports_People_List_Physical.Text = "Personnes physiques";
            this.Menu_Reports_People_List_Physical.Tag = (int)People.Type.Physical;
            this.Menu_Reports_People_List_Physical.Click += new System.EventHandler(this.Menu_Reports_People_Click);
            // Menu_Reports_People_List_Corporation
            this.Menu_Reports_People_List_Corporation.Name = "Menu_Reports_People_List_Corporation";
            this.Menu_Reports_People_List_Corporation.Text = "Sociétés";
            this.Menu_Reports_People_List_Corporation.Tag = (int)People.Type.Corporation;
            this.Menu_Reports_People_List_Corporation.Click += new System.EventHandler(this.Menu_Reports_People_Click);
            // Menu_Tools_Backup
            this.Menu_Tools_Backup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Tools_Backup_Save, this.Menu_Tools_Backup_Restore, this.toolStripMenuItem3, this.Menu_Tools_Backup_Repare, this.toolStripSeparator1, this.Menu_Tools_Backup_Log });
            this.Menu_Tools_Backup.Name = "Menu_Tools_Backup";
            this.Menu_Tools_Backup.Text = "Sauvegarde";
            // Menu_Tools_Import
            this.Menu_Tools_Import.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Tools_Import_Item, this.Menu_Tools_Import_People });
            this.Menu_Tools_Import.Name = "Menu_Tools_Import";
            this.Menu_Tools_Import.Text = "Importer";
            // Menu_Tools_Export
            this.Menu_Tools_Export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Tools_Export_Item, this.Menu_Tools_Export_People });
            this.Menu_Tools_Export.Name = "Menu_Tools_Export";
            this.Menu_Tools_Export.Text = "Exporter";
            // Menu_Tools_Duplicate
            this.Menu_Tools_Duplicate.Name = "Menu_Tools_Duplicate";
            this.Menu_Tools_Duplicate.Text = "Dupliquer le contrat...";
            this.Menu_Tools_Duplicate.Click += new System.EventHandler(this.Menu_Tools_Duplicate_Click);
            // Menu_Tools_Agenda
            this.Menu_Tools_Agenda.Name = "Menu_Tools_Agenda";
            this.Menu_Tools_Agenda.Text = "Agenda...";
            this.Menu_Tools_Agenda.Click += new System.EventHandler(this.Menu_Tools_Agenda_Click);
            // Menu_Tools_Calendar
            this.Menu_Tools_Calendar.Name = "Menu_Tools_Calendar";
            this.Menu_Tools_Calendar.Text = "Calendrier...";
            this.Menu_Tools_Calendar.Click += new System.EventHandler(this.Menu_Tools_Calendar_Click);
            // Menu_Tools_NumberToWords
            this.Menu_Tools_NumberToWords.Name = "Menu_Tools_NumberToWords";
            this.Menu_Tools_NumberToWords.Text = "Nombre en lettres...";
            this.Menu_Tools_NumberToWords.Click += new System.EventHandler(this.Menu_Tools_NumberToWords_Click);
            // Menu_Tools_Calc
            this.Menu_Tools_Calc.Name = "Menu_Tools_Calc";
            this.Menu_Tools_Calc.Text = "Calculatrice";
            this.Menu_Tools_Calc.Click += new System.EventHandler(this.Menu_Tools_Calc_Click);
            // Menu_Tools_Data_EraseAll
            this.Menu_Tools_Data_EraseAll.Name = "Menu_Tools_Data_EraseAll";
            this.Menu_Tools_Data_EraseAll.Text = "Effacer toutes les données...";
            this.Menu_Tools_Data_EraseAll.Click += new System.EventHandler(this.Menu_Tools_Data_EraseAll_Click);
            // Menu_Tools_Data_Location
            this.Menu_Tools_Data_Location.Name = "Menu_Tools_Data_Location";
            this.Menu_Tools_Data_Location.Text = "Emplacement des données...";
            this.Menu_Tools_Data_Location.Click += new System.EventHandler(this.Menu_Tools_Data_Location_Click);
            // Menu_Tools_ImportOldData
            this.Menu_Tools_ImportOldData.Name = "Menu_Tools_ImportOldData";
            this.Menu_Tools_ImportOldData.Text = "Importer les données de la version 1.34...";
            this.Menu_Tools_ImportOldData.Visible = false;
            this.Menu_Tools_ImportOldData.Click += new System.EventHandler(this.Menu_Tools_ImportOldData_Click);
            // Menu_Tools_Backup_Save
            this.Menu_Tools_Backup_Save.Name = "Menu_Tools_Backup_Save";
            this.Menu_Tools_Backup_Save.Text = "Sauvegarder...";
            this.Menu_Tools_Backup_Save.Click += new System.EventHandler(this.Menu_Tools_Backup_Save_Click);
            // Menu_Tools_Backup_Restore
            this.Menu_Tools_Backup_Restore.Name = "Menu_Tools_Backup_Restore";
            this.Menu_Tools_Backup_Restore.Text = "Restaurer...";
            this.Menu_Tools_Backup_Restore.Click += new System.EventHandler(this.Menu_Tools_Backup_Restore_Click);
            // Menu_Tools_Backup_Repare
            this.Menu_Tools_Backup_Repare.Name = "Menu_Tools_Backup_Repare";
            this.Menu_Tools_Backup_Repare.Text = "Compacter la base de données";
            this.Menu_Tools_Backup_Repare.Click += new System.EventHandler(this.Menu_Tools_Backup_Repare_Click);
            // Menu_Tools_Backup_Log
            this.Menu_Tools_Backup_Log.Name = "Menu_Tools_Backup_Log";
            this.Menu_Tools_Backup_Log.Text = "Journal des sauvegardes...";
            this.Menu_Tools_Backup_Log.Click += new System.EventHandler(this.Menu_Tools_Backup_Log_Click);
            // Menu_Tools_Import_Item
            this.Menu_Tools_Import_Item.Name = "Menu_Tools_Import_Item";
            this.Menu_Tools_Import_Item.Text = "Contrats...";
            this.Menu_Tools_Import_Item.Click += new System.EventHandler(this.Menu_Tools_Import_Item_Click);
            // Menu_Tools_Import_People
            this.Menu_Tools_Import_People.Name = "Menu_Tools_Import_People";
            this.Menu_Tools_Import_People.Text = "Personnes...";
            this.Menu_Tools_Import_People.Click += new System.EventHandler(this.Menu_Tools_Import_People_Click);
            // Menu_Tools_Export_Item
            this.Menu_Tools_Export_Item.Name = "Menu_Tools_Export_Item";
            this.Menu_Tools_Export_Item.Text = "Contrats...";
            this.Menu_Tools_Export_Item.Click += new System.EventHandler(this.Menu_Tools_Export_Item_Click);
            // Menu_Tools_Export_People
            this.Menu_Tools_Export_People.Name = "Menu_Tools_Export_People";
            this.Menu_Tools_Export_People.Text = "Personnes...";
            this.Menu_Tools_Export_People.Click += new System.EventHandler(this.Menu_Tools_Export_People_Click);
            // Menu_Registration_OnLine
            this.Menu_Registration_OnLine.Name = "Menu_Registration_OnLine";
            this.Menu_Registration_OnLine.Text = "Commander en ligne...";
            this.Menu_Registration_OnLine.Click += new System.EventHandler(this.Menu_Registration_OnLine_Click);
            // Menu_Registration_Mail
            this.Menu_Registration_Mail.Name = "Menu_Registration_Mail";
            this.Menu_Registration_Mail.Text = "Bon de commande...";
            this.Menu_Registration_Mail.Click += new System.EventHandler(this.Menu_Registration_Mail_Click);
            // Menu_Registration_Key
            this.Menu_Registration_Key.Name = "Menu_Registration_Key";
            this.Menu_Registration_Key.Text = "Saisir la clé d'enregistrement...";
            this.Menu_Registration_Key.Click += new System.EventHandler(this.Menu_Registration_Key_Click);
            // Menu_Help_Doc
            this.Menu_Help_Doc.Name = "Menu_Help_Doc";
            this.Menu_Help_Doc.Text = "Manuel d'utilisation";
            this.Menu_Help_Doc.Click += new System.EventHandler(this.Menu_Help_Doc_Click);
            // Menu_Help_WebSite
            this.Menu_Help_WebSite.Name = "Menu_Help_WebSite";
            this.Menu_Help_WebSite.Text = "Site internet";
            this.Menu_Help_WebSite.Click += new System.EventHandler(this.Menu_Help_WebSite_Click);
            // Menu_Help_Update
            this.Menu_Help_Update.Name = "Menu_Help_Update";
            this.Menu_Help_Update.Text = "Rechercher une mise à jour...";
            this.Menu_Help_Update.Click += new System.EventHandler(this.Menu_Help_Update_Click);
            // Menu_Help_About
            this.Menu_Help_About.Name = "Menu_Help_About";
            this.Menu_Help_About.Text = "À propos...";
            this.Menu_Help_About.Click += new System.EventHandler(this.Menu_Help_About_Click);
            this.Menu_Tools_Sep_ImportOldData.Visible = false;
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Lab_StatusBar_Copyright });
            this.statusStrip1.Name = "statusStrip1";
            this.Lab_StatusBar_Copyright.Name = "Lab_StatusBar_Copyright";
            // Pan_ButtonBar
            this.Pan_ButtonBar.Controls.AddRange(new System.Windows.Forms.Control[] { this.Shadow_Bottom, this.Btn_Help, this.Btn_Reports, this.Btn_Charts, this.Btn_Query, this.Btn_Location, this.Btn_Category, this.Btn_People, this.Btn_Search });
            this.Pan_ButtonBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_ButtonBar.Name = "Pan_ButtonBar";
            this.Pan_ButtonBar.Size = new System.Drawing.Size(1000, 36);
            // Btn_Search
            this.Btn_Search.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(100, 33);
            this.Btn_Search.Text = "Rechercher";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // Btn_People
            this.Btn_People.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_People.Name = "Btn_People";
            this.Btn_People.Size = new System.Drawing.Size(100, 33);
            this.Btn_People.Text = "Personnes";
            this.Btn_People.Click += new System.EventHandler(this.Menu_Parameters_People_Click);
            // Btn_Category
            this.Btn_Category.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Category.Name = "Btn_Category";
            this.Btn_Category.Size = new System.Drawing.Size(100, 33);
            this.Btn_Category.Text = "Catégories";
            this.Btn_Category.Click += new System.EventHandler(this.Menu_Parameters_Category_Click);
            // Btn_Location
            this.Btn_Location.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Location.Name = "Btn_Location";
            this.Btn_Location.Size = new System.Drawing.Size(100, 33);
            this.Btn_Location.Text = "Localisations";
            this.Btn_Location.Click += new System.EventHandler(this.Menu_Parameters_Location_Click);
            // Btn_Query
            this.Btn_Query.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new System.Drawing.Size(100, 33);
            this.Btn_Query.Text = "Requêtes";
            this.Btn_Query.Click += new System.EventHandler(this.Menu_Query_Click);
            // Btn_Charts
            this.Btn_Charts.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Charts.Name = "Btn_Charts";
            this.Btn_Charts.Size = new System.Drawing.Size(100, 33);
            this.Btn_Charts.Text = "Graphiques";
            this.Btn_Charts.Click += new System.EventHandler(this.Menu_Charts_Click);
            // Btn_Reports
            this.Btn_Reports.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Reports.Name = "Btn_Reports";
            this.Btn_Reports.Size = new System.Drawing.Size(100, 33);
            this.Btn_Reports.Text = "Rapports";
            this.Btn_Reports.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Reports_MouseClick);
            // Btn_Help
            this.Btn_Help.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Help.Name = "Btn_Help";
            this.Btn_Help.Size = new System.Drawing.Size(100, 33);
            this.Btn_Help.Text = "Aide";
            this.Btn_Help.Click += new System.EventHandler(this.Menu_Help_Doc_Click);
            // Shadow_Bottom
            this.Shadow_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Shadow_Bottom.Name = "Shadow_Bottom";
            this.Shadow_Bottom.Size = new System.Drawing.Size(1000, 3);
            // Btn_Alarm
            this.Btn_Alarm.Name = "Btn_Alarm";
            this.Btn_Alarm.Size = new System.Drawing.Size(90, 24);
            this.Btn_Alarm.Text = "alerte";
            this.Btn_Alarm.Visible = false;
            this.Btn_Alarm.Click += new System.EventHandler(this.Btn_Alarm_Click);
            // Btn_Erase_Demo_Data
            this.Btn_Erase_Demo_Data.Name = "Btn_Erase_Demo_Data";
            this.Btn_Erase_Demo_Data.Size = new System.Drawing.Size(230, 24);
            this.Btn_Erase_Demo_Data.Text = "Effacer les données de démonstration";
            this.Btn_Erase_Demo_Data.Visible = false;
            this.Btn_Erase_Demo_Data.Click += new System.EventHandler(this.Menu_Tools_Data_EraseAll_Click);
            // UpdateVersionBtnCtrl
            this.UpdateVersionBtnCtrl.Name = "UpdateVersionBtnCtrl";
            this.UpdateVersionBtnCtrl.Size = new System.Drawing.Size(160, 24);
            this.UpdateVersionBtnCtrl.AfterCheck += new System.EventHandler(this.UpdateVersionBtnCtrl_AfterCheck);
            // Pan_Left
            this.Pan_Left.Controls.Add(this.MainTreeCtrl);
            this.Pan_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Left.Name = "Pan_Left";
            this.Pan_Left.Size = new System.Drawing.Size(310, 600);
            // MainTreeCtrl
            this.MainTreeCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeCtrl.Name = "MainTreeCtrl";
            this.MainTreeCtrl.SelectItem += new PeldeNex.Contrats.Components.MainTreeCtrl.SelectItemEventHandler(this.MainTreeCtrl_SelectItem);
            // Pan_Right
            this.Pan_Right.Controls.Add(this.EnterItemCtrl);
            this.Pan_Right.Controls.Add(this.modPanel1);
            this.Pan_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Right.Name = "Pan_Right";
            // modPanel1
            this.modPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.Btn_Item_Print_Fich, this.glassSeparator8, this.Btn_Item_Last, this.Btn_Item_Next, this.Btn_Item_Prior, this.Btn_Item_First, this.glassSeparator7, this.Btn_Item_Delete, this.Btn_Item_Save, this.Btn_Item_Edit, this.Btn_Item_Add });
            this.modPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.modPanel1.Name = "modPanel1";
            this.modPanel1.Size = new System.Drawing.Size(690, 30);
            // Btn_Item_Add
            this.Btn_Item_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_Add.Name = "Btn_Item_Add";
            this.Btn_Item_Add.Size = new System.Drawing.Size(70, 30);
            this.Btn_Item_Add.Text = "Ajouter";
            // Btn_Item_Edit
            this.Btn_Item_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_Edit.Name = "Btn_Item_Edit";
            this.Btn_Item_Edit.Size = new System.Drawing.Size(70, 30);
            this.Btn_Item_Edit.Text = "Modifier";
            // Btn_Item_Save
            this.Btn_Item_Save.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_Save.Name = "Btn_Item_Save";
            this.Btn_Item_Save.Size = new System.Drawing.Size(88, 30);
            this.Btn_Item_Save.Text = "Enregistrer";
            // Btn_Item_Delete
            this.Btn_Item_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_Delete.Name = "Btn_Item_Delete";
            this.Btn_Item_Delete.Size = new System.Drawing.Size(72, 30);
            this.Btn_Item_Delete.Text = "Supprimer";
            // glassSeparator7
            this.glassSeparator7.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator7.Name = "glassSeparator7";
            this.glassSeparator7.Size = new System.Drawing.Size(6, 30);
            // Btn_Item_First
            this.Btn_Item_First.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_First.Name = "Btn_Item_First";
            this.Btn_Item_First.Size = new System.Drawing.Size(70, 30);
            this.Btn_Item_First.Text = "Premier";
            // Btn_Item_Prior
            this.Btn_Item_Prior.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_Prior.Name = "Btn_Item_Prior";
            this.Btn_Item_Prior.Size = new System.Drawing.Size(72, 30);
            this.Btn_Item_Prior.Text = "Précédent";
            // Btn_Item_Next
            this.Btn_Item_Next.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_Next.Name = "Btn_Item_Next";
            this.Btn_Item_Next.Size = new System.Drawing.Size(70, 30);
            this.Btn_Item_Next.Text = "Suivant";
            // Btn_Item_Last
            this.Btn_Item_Last.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_Last.Name = "Btn_Item_Last";
            this.Btn_Item_Last.Size = new System.Drawing.Size(70, 30);
            this.Btn_Item_Last.Text = "Dernier";
            // glassSeparator8
            this.glassSeparator8.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator8.Name = "glassSeparator8";
            this.glassSeparator8.Size = new System.Drawing.Size(6, 30);
            // Btn_Item_Print_Fich
            this.Btn_Item_Print_Fich.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Item_Print_Fich.Name = "Btn_Item_Print_Fich";
            this.Btn_Item_Print_Fich.Size = new System.Drawing.Size(136, 30);
            this.Btn_Item_Print_Fich.Text = "Imprimer la fiche";
            this.Btn_Item_Edit.Visible = false;
            // EnterItemCtrl
            this.EnterItemCtrl.ButtonBarVisible = false;
            this.EnterItemCtrl.ControlAdd = this.Btn_Item_Add;
            this.EnterItemCtrl.ControlPost = this.Btn_Item_Save;
            this.EnterItemCtrl.ControlDelete = this.Btn_Item_Delete;
            this.EnterItemCtrl.ControlFirst = this.Btn_Item_First;
            this.EnterItemCtrl.ControlPrior = this.Btn_Item_Prior;
            this.EnterItemCtrl.ControlNext = this.Btn_Item_Next;
            this.EnterItemCtrl.ControlLast = this.Btn_Item_Last;
            this.EnterItemCtrl.ControlPrintFich = this.Btn_Item_Print_Fich;
            this.EnterItemCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnterItemCtrl.Name = "EnterItemCtrl";
            this.EnterItemCtrl.AfterPost += new PeldeNex.Contrats.Components.EnterItemCtrl.AfterPostEventHandler(this.EnterItemCtrl_AfterPost);
            this.EnterItemCtrl.AfterDelete += new PeldeNex.Contrats.Components.EnterItemCtrl.AfterDeleteEventHandler(this.EnterItemCtrl_AfterDelete);
            // button1
            this.button1.Name = "button1";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // fMain
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.Pan_Right);
            this.Controls.Add(this.Pan_Left);
            this.Controls.Add(this.Pan_ButtonBar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Btn_Alarm);
            this.Controls.Add(this.Btn_Erase_Demo_Data);
            this.Controls.Add(this.UpdateVersionBtnCtrl);
            this.Btn_Alarm.BringToFront();
            this.Btn_Erase_Demo_Data.BringToFront();
            this.UpdateVersionBtnCtrl.BringToFront();
            this.MainMenuStrip = this.MainMenu;
            this.Name = "fMain";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PeldeNex Contrats";
            this.Load += new System.EventHandler(this.fMain_Load);
            this.Resize += new System.EventHandler(this.fMain_Resize);
            this.Activated += new System.EventHandler(this.fMain_Activated);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.MenuStrip_Reports.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Pan_ButtonBar.ResumeLayout(false);
            this.Pan_Left.ResumeLayout(false);
            this.Pan_Right.ResumeLayout(false);
            this.modPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
