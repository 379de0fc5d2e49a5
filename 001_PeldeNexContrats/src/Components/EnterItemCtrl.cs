/*
 * Drives a data-entry panel for one contract row of the ITEM table. The row's fields cover dates,
 * term length, alarm, annual cost, category, location, people, attached files, custom fields and
 * an event journal. DataInitialization builds Query_Enter once the database is open. Set and Add
 * switch the edited record, and AddData inserts a row with defaults before LoadData shows it.
 * Edits go through Ed_TextChanged, which sets IsMod, recomputes the term date and calls
 * ControlsState. ControlsState turns Id, IsMod and the ControlState objects into the enabled and
 * visible state of the internal buttons and any linked external controls, and OnResize lays out
 * every field from GedTabsCtrl's width.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ctrls.Properties;
using System.IO;
using DataBaseLib;
using static DataBaseLib.DB;
using SLib;
using GfxLib;
using CommonLib;
using AppLib;
using Screen = GfxLib.Screen;

namespace PeldeNex.Contrats.Components
{
    public partial class EnterItemCtrl : UserControl
    {
        #region Variables
        #region Var Mod
        Mod Mods;

        /// <summary>
        /// Becomes true in AddData and false again in Set, so it marks a record created by this
        /// control; it is passed to listeners through OnAfterChange.
        /// </summary>
        bool IsAdd = false;
        /// <summary>
        /// Set by Ed_TextChanged on any edit; ControlsState enables the post controls only while it
        /// is true, and its value is also handed to OnAfterChange.
        /// </summary>
        bool IsMod = false;
        string ImgFileName = string.Empty;
        #endregion Var Mod

        #region Var DataBase
        /// <summary>
        /// The form's query. Its SQL stays empty until DataInitialization gets past the probe, and
        /// that empty line list is the guard DataInitialization tests. AddData later points it at
        /// one row by rewriting its WHERE line.
        /// </summary>
        QueryDataSet Query_Enter = new QueryDataSet();
        #endregion

        #region Var Properties
        [Description("Liaison avec le controle d'ajout")]
        private Control _ControlAdd;
        [Description("Liaison avec le controle de suppression")]
        private Control _ControlDelete;
        [Description("Liaison avec le controle pour poster les modifications")]
        private Control _ControlPost;
        [Description("Liaison avec le controle pour aller au premier")]
        private Control _ControlFirst;
        [Description("Liaison avec le controle pour aller au précédent")]
        private Control _ControlPrior;
        [Description("Liaison avec le controle pour aller au suivant")]
        private Control _ControlNext;
        [Description("Liaison avec le controle pour aller au dernier")]
        private Control _ControlLast;
        [Description("Liaison avec le controle d'impression de la fiche")]
        private Control _ControlPrintFich;

        /// <summary>
        /// Each ControlState holds the Enabled and Visible values that ControlsState copies onto
        /// the internal button and, when one is linked, the external control. Enabled is recomputed
        /// there only for Add, Delete, Post and Print; the other states keep whatever the host
        /// sets.
        /// </summary>
        [Description("Etat du controle d'ajout")]
        private ControlState _ControlAddState = new ControlState();
        [Description("Etat du controle de modification")]
        private ControlState _ControlEditState = new ControlState();
        [Description("Etat du controle de suppression")]
        private ControlState _ControlDeleteState = new ControlState();
        [Description("Etat du controle pour poster les modifications")]
        private ControlState _ControlPostState = new ControlState();
        [Description("Etat du controle pour aller au premier")]
        private ControlState _ControlFirstState = new ControlState();
        [Description("Etat du controle pour aller au précédent")]
        private ControlState _ControlPriorState = new ControlState();
        [Description("Etat du controle pour aller au suivant")]
        private ControlState _ControlNextState = new ControlState();
        [Description("Etat du controle pour aller au dernier")]
        private ControlState _ControlLastState = new ControlState();
        [Description("Etat du controle d'impression de la fiche")]
        private ControlState _ControlPrintFichState = new ControlState();
        [Description("Lecture seule")]
        private bool _ReadOnly = false;
        [Description("Visibilité de la barre de boutons")]
        private bool _ButtonBarVisible = true;
        /// <summary>
        /// -1 means no record is loaded: ControlsState then disables delete and print, and
        /// RefreshTitle shows an empty title.
        /// </summary>
        [Description("Id")]
        private int _Id = -1;
        [Description("Tri")]
        private string _OrderBy = string.Empty;
        #endregion Var Properties

        #region Var Controls
        private System.ComponentModel.IContainer components = null;
        private ToolTip ToolTip_Std;
        private SmartTabsControls.TabsPanels TabsPanelsCtrl;
        private SmartTabsControls.PageTab Tab_Main;
        private TextBox Ed_Code;
        private Label label3;
        private Label Lab_Description;
        private TextBox Ed_Description;
        private SmartTabsControls.PageTab Tab_Journal;
        private SmartTabsControls.PageTab Tab_Custom;
        private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
        private MiscCtrl.DataComboBox Cb_Title;
        private MiscCtrl.DataComboBox Cb_Condition;
        private MiscCtrl.DataComboBox Cb_Origin;
        private MiscCtrl.DataComboBox Cb_Medium;
        private Label Lab_Keyword;
        private TextBox Ed_Keyword;
        private ContextMenuStrip ContextMenu;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripMenuItem Menu_PrintFich;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem Menu_Post;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem Menu_First;
        private ToolStripMenuItem Menu_Prior;
        private ToolStripMenuItem Menu_Next;
        private ToolStripMenuItem Menu_Last;
        private ToolStripSeparator toolStripSeparator3;
        private MiscCtrl.LabelPlus Lab_Title;
        private MiscCtrl.SelectCategoryCtrl SelectCategoryCtrl;
        private MiscCtrl.SelectLocationCtrl SelectLocationCtrl;
        private MiscCtrl.DataComboBox Cb_Designation;
        private MiscCtrl.EventJournalListCtrl EventJournalListCtrl;
        private MiscCtrl.LabelPlus Lab_CodeWarning;
        private Label label12;
        private TextBox Ed_Comment;
        private MiscCtrl.ModDateTimePicker DateTime_StartDate;
        private MiscCtrl.ModDateTimePicker DateTime_SignDate;
        private MiscCtrl.DataComboBox Cb_Author;
        private MiscCtrl.ModPanel Pan_Btn;
        private MiscCtrl.ImageBtn Btn_Item_Add;
        private MiscCtrl.ImageBtn Btn_Item_Edit;
        private MiscCtrl.ImageBtn Btn_Item_Delete;
        private GlassCtrl.GlassSeparator glassSeparator8;
        private MiscCtrl.ImageBtn Btn_Item_First;
        private MiscCtrl.ImageBtn Btn_Item_Prior;
        private MiscCtrl.ImageBtn Btn_Item_Next;
        private MiscCtrl.ImageBtn Btn_Item_Last;
        private GlassCtrl.GlassSeparator glassSeparator7;
        private MiscCtrl.ImageBtn Btn_Item_Post;
        private MiscCtrl.ImageBtn Btn_Item_PrintFich;
        private SelectStatusCtrl StatusCtrl;
        private TextBox Ed_NoContract;
        private Label Lab_NoContract;
        private TextBox Ed_Reference;
        private Label Lab_Reference;
        private MiscCtrl.ModDateTimePicker DateTime_TermDate;
        private MiscCtrl.NumComboBox cb_AlarmMonth;
        private MiscCtrl.NumComboBox cb_LengthMonth;
        private Label Lab_Status;
        private Label Lab_AnnualCost;
        private MiscCtrl.NumericTextBox Ed_AnnualCost;
        private MiscCtrl.YesNoComboBox Check_TacitRenewal;
        private ItemPeopleListCtrl ItemPeopleListCtrl;
        private GroupBox groupBox1;
        private Label Lab_ItemPeopleList;
        private MiscCtrl.ModPanel Pan_Btn_ItemPeopleList;
        private MiscCtrl.ImageBtn Btn_ItemPeopleList_Add;
        private MiscCtrl.ImageBtn Btn_ItemPeopleList_Edit;
        private MiscCtrl.ImageBtn Btn_ItemPeopleList_Delete;
        private GlassCtrl.GlassSeparator glassSeparator1;
        private MiscCtrl.ImageBtn Btn_ItemPeopleList_MoveUp;
        private MiscCtrl.ImageBtn Btn_ItemPeopleList_MoveDown;
        private MiscCtrl.GedTabsCtrl GedTabsCtrl;
        private CheckBox Check_AlarmActive;
        #endregion Var Controls
        #endregion Variables


        #region Properties
        /// <summary>
        /// Etat du controle d'ajout
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlAddState
        {
            // DesignerSerializationVisibility.Content makes the designer write this ControlState's
            // own properties into the host form's code instead of assigning a new object, so
            // Enabled and Visible set at design time land on this instance.
            get { return _ControlAddState; }
            set { _ControlAddState = value; }
        }
        /// <summary>
        /// Etat du controle de modification
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEditState
        {
            get { return _ControlEditState; }
            set { _ControlEditState = value; }
        }
        /// <summary>
        /// Etat du controle de suppression
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlDeleteState
        {
            get { return _ControlDeleteState; }
            set { _ControlDeleteState = value; }
        }
        /// <summary>
        /// Etat du controle pour poster les modifications
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPostState
        {
            get { return _ControlPostState; }
            set { _ControlPostState = value; }
        }
        /// <summary>
        /// Etat du controle pour aller au premier
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlFirstState
        {
            get { return _ControlFirstState; }
            set { _ControlFirstState = value; }
        }
        /// <summary>
        /// Etat du controle pour aller au précédent
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPriorState
        {
            get { return _ControlPriorState; }
            set { _ControlPriorState = value; }
        }
        /// <summary>
        /// Etat du controle pour aller au suivant
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlNextState
        {
            get { return _ControlNextState; }
            set { _ControlNextState = value; }
        }
        /// <summary>
        /// Etat du controle pour aller au dernier
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlLastState
        {
            get { return _ControlLastState; }
            set { _ControlLastState = value; }
        }
        /// <summary>
        /// Etat du controle d'impression de la fiche
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlPrintFichState
        {
            get { return _ControlPrintFichState; }
            set { _ControlPrintFichState = value; }
        }
        /// <summary>
        /// Liaison avec le controle d'ajout
        /// </summary>
        public Control ControlAdd
        {
            get { return _ControlAdd; }
            // A non-null control gets Menu_Add_Click on its Click event, so clicking it does what
            // the context-menu entry does; assigning null only drops the link, and ControlsState
            // then skips that control.
            set { _ControlAdd = value; if (value != null) ControlAdd.Click += new EventHandler(Menu_Add_Click); }
        }
        /// <summary>
        /// Liaison avec le controle de suppression
        /// </summary>
        public Control ControlDelete
        {
            get { return _ControlDelete; }
            // Same linking as ControlAdd, wired to Menu_Delete_Click.
            set { _ControlDelete = value; if (value != null) ControlDelete.Click += new EventHandler(Menu_Delete_Click); }
        }
        /// <summary>
        /// Liaison avec le controle pour poster les modifications
        /// </summary>
        public Control ControlPost
        {
            get { return _ControlPost; }
            // Same linking, wired to Menu_Post_Click; ControlsState enables the linked control
            // only while IsMod is true.
            set { _ControlPost = value; if (value != null) ControlPost.Click += new EventHandler(Menu_Post_Click); }
        }
        /// <summary>
        /// Liaison avec le controle pour aller au premier
        /// </summary>
        public Control ControlFirst
        {
            get { return _ControlFirst; }
            set { _ControlFirst = value; if (value != null) ControlFirst.Click += new EventHandler(Menu_First_Click); }
        }
        /// <summary>
        /// Liaison avec le controle pour aller au précédent
        /// </summary>
        public Control ControlPrior
        {
            get { return _ControlPrior; }
            set { _ControlPrior = value; if (value != null) ControlPrior.Click += new EventHandler(Menu_Prior_Click); }
        }
        /// <summary>
        /// Liaison avec le controle pour aller au suivant
        /// </summary>
        public Control ControlNext
        {
            get { return _ControlNext; }
            set { _ControlNext = value; if (value != null) ControlNext.Click += new EventHandler(Menu_Next_Click); }
        }
        /// <summary>
        /// Liaison avec le controle pour aller au dernier
        /// </summary>
        public Control ControlLast
        {
            get { return _ControlLast; }
            set { _ControlLast = value; if (value != null) ControlLast.Click += new EventHandler(Menu_Last_Click); }
        }
        /// <summary>
        /// Liaison avec le controle d'impression de la fiche
        /// </summary>
        public Control ControlPrintFich
        {
            get { return _ControlPrintFich; }
            // Same linking, wired to Menu_Report_Fich_Click; enabled by ControlsState only while
            // Id is not -1.
            set { _ControlPrintFich = value; if (value != null) ControlPrintFich.Click += new EventHandler(Menu_Report_Fich_Click); }
        }
        /// <summary>
        /// Lecture seule
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }
        /// <summary>
        /// Visibilité de la barre de boutons
        /// </summary>
        public bool ButtonBarVisible
        {
            get { return _ButtonBarVisible; }
            // Unlike the plain setters around it, this one shows or hides Pan_Btn immediately.
            set { _ButtonBarVisible = value; Pan_Btn.Visible = value; }
        }
        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get { return _Id; }
            // Assigning Id alone does not reload the form; Set assigns it and then calls LoadData.
            set { _Id = value; }
        }
        /// <summary>
        /// Tri
        /// </summary>
        public string OrderBy
        {
            get { return _OrderBy; }
            set { _OrderBy = value; }
        }
        #endregion Properties


        #region Methods
        #region Method Constructor
        public EnterItemCtrl()
        {
            // The style flags that follow make WinForms paint through an off-screen buffer, do all
            // painting in WM_PAINT and repaint the whole control on every resize, which avoids
            // flicker while OnResize moves many children.
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        #endregion Method Constructor

        #region Controls Events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Applies the button states once at load, before any edit, page change or record
            // change calls ControlsState again.
            ControlsState();
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Only the width of the tab strip's text area follows the control, passed through
            // Screen.SetUnScaleFactor and reduced by 5; its top of 30 and height of 16 are fixed.
            TabsPanelsCtrl.TextBound = new Rectangle(0, 30, Screen.SetUnScaleFactor(TabsPanelsCtrl.Width) - 5, 16);

            // Widths are fractions of GedTabsCtrl's width: with 1000 pixels, Ed_Code gets 150 and
            // StatusCtrl 200, and StatusCtrl's right edge lines up with GedTabsCtrl's, so with
            // GedTabsCtrl.Left at 10 its Left is 810.
            Ed_Code.Width = (int)(GedTabsCtrl.Width * 0.15);

            StatusCtrl.Width = (int)(GedTabsCtrl.Width * 0.2);
            StatusCtrl.Left = GedTabsCtrl.Left + GedTabsCtrl.Width - StatusCtrl.Width;

            Lab_Status.Left = StatusCtrl.Left;

            // Cb_Title fills the gap between Ed_Code and StatusCtrl with a scaled 10 on each side;
            // if ToInt(10) gives 10, Ed_Code.Left is 10 and the numbers above hold, Left becomes
            // 170 and Width 810 - 170 - 10 = 630.
            Cb_Title.Left = Ed_Code.Left + Ed_Code.Width + Screen.Scale.Factor.ToInt(10);
            Cb_Title.Width = StatusCtrl.Left - Cb_Title.Left - Screen.Scale.Factor.ToInt(10);

            DateTime_SignDate.Width = Ed_Code.Width;
            DateTime_SignDate.Left = Ed_Code.Left;

            // The dates row splits Cb_Title's width into three equal slots for start date, length
            // and term date, minus two scaled gaps of 10. A 630 width gives (630 - 20) / 3 = 203
            // each, with integer division dropping the remainder, while the sign date sits under
            // Ed_Code.
            DateTime_StartDate.Width = (Cb_Title.Width - Screen.Scale.Factor.ToInt(20)) / 3;
            DateTime_StartDate.Left = DateTime_SignDate.Left + DateTime_SignDate.Width + Screen.Scale.Factor.ToInt(10);

            cb_LengthMonth.Width = DateTime_StartDate.Width;
            cb_LengthMonth.Left = DateTime_StartDate.Left + DateTime_StartDate.Width + Screen.Scale.Factor.ToInt(10);

            DateTime_TermDate.Width = DateTime_StartDate.Width;
            DateTime_TermDate.Left = cb_LengthMonth.Left + cb_LengthMonth.Width + Screen.Scale.Factor.ToInt(10);

            // The right column (contract number, reference and their labels) reuses StatusCtrl's
            // Left and Width so it lines up under the status.
            Ed_NoContract.Width = StatusCtrl.Width;
            Ed_NoContract.Left = StatusCtrl.Left;

            Lab_NoContract.Left = Ed_NoContract.Left;

            Ed_Reference.Width = StatusCtrl.Width;
            Ed_Reference.Left = StatusCtrl.Left;

            Lab_Reference.Left = Ed_Reference.Left;

            // The next row reuses the dates row's slots: cost under start date, tacit renewal
            // under length, medium under term date.
            Ed_AnnualCost.Left = DateTime_StartDate.Left;
            Ed_AnnualCost.Width = DateTime_StartDate.Width;

            Lab_AnnualCost.Left = Ed_AnnualCost.Left;

            Check_TacitRenewal.Left = cb_LengthMonth.Left;
            Check_TacitRenewal.Width = cb_LengthMonth.Width;

            Cb_Medium.Left = DateTime_TermDate.Left;
            Cb_Medium.Width = DateTime_TermDate.Width;

            // Category and location split the full width in two with a scaled 10 between: 1000
            // gives (1000 - 10) / 2 = 495 each.
            SelectCategoryCtrl.Width = (GedTabsCtrl.Width - Screen.Scale.Factor.ToInt(10)) / 2;

            SelectLocationCtrl.Width = SelectCategoryCtrl.Width;
            SelectLocationCtrl.Left = SelectCategoryCtrl.Left + SelectCategoryCtrl.Width + Screen.Scale.Factor.ToInt(10);

            // GedTabsCtrl gets the taller 370 only when Height minus (the people list's top plus
            // 180) exceeds 425. For example Height 900 with top 200 leaves 520 and gives 370,
            // while Height 700 leaves 320 and gives 200.
            if (Height - (ItemPeopleListCtrl.Top + Screen.Scale.Factor.ToInt(180)) > Screen.Scale.Factor.ToInt(425))
                GedTabsCtrl.Height = Screen.Scale.Factor.ToInt(370);
            else
                GedTabsCtrl.Height = Screen.Scale.Factor.ToInt(200);


            // The people list then stretches from its own top to a scaled 10 above GedTabsCtrl,
            // reading GedTabsCtrl.Top after its height was chosen.
            ItemPeopleListCtrl.Height = GedTabsCtrl.Top - ItemPeopleListCtrl.Top - Screen.Scale.Factor.ToInt(10);

            ItemPeopleListCtrl.Width = SelectCategoryCtrl.Width;

            // Keeps the people-list button panel aligned with the list's right edge, whatever
            // width the list just got.
            Pan_Btn_ItemPeopleList.Left = ItemPeopleListCtrl.Left + ItemPeopleListCtrl.Width - Pan_Btn_ItemPeopleList.Width;


            Ed_Description.Height = Screen.Scale.Factor.ToInt(180);

            Lab_Description.Left = SelectLocationCtrl.Left;

            Ed_Description.Width = SelectLocationCtrl.Width;
            // Description and keyword boxes stack beside the people list, each taking half its
            // height after a scaled 20 for the keyword label and gaps: a 300 list gives 140 each.
            Ed_Description.Height = (ItemPeopleListCtrl.Height - Screen.Scale.Factor.ToInt(20)) / 2;
            Ed_Description.Left = Lab_Description.Left;

            // The keyword label sits 5 below the description box and the keyword box 15 below the
            // label, so both follow the description's new height.
            Lab_Keyword.Top = Ed_Description.Top + Ed_Description.Height + Screen.Scale.Factor.ToInt(5);
            Lab_Keyword.Left = SelectLocationCtrl.Left;

            Ed_Keyword.Top = Lab_Keyword.Top + Screen.Scale.Factor.ToInt(15);
            Ed_Keyword.Width = SelectCategoryCtrl.Width;
            Ed_Keyword.Height = Ed_Description.Height;
            Ed_Keyword.Left = SelectLocationCtrl.Left;

            // Pins Pan_Btn to the tab control's top-right corner, 5 down.
            Pan_Btn.Left = TabsPanelsCtrl.Left + TabsPanelsCtrl.Width - Pan_Btn.Width;
            Pan_Btn.Top = TabsPanelsCtrl.Top + Screen.Scale.Factor.ToInt(5);
        }
        #endregion Controls Events

        #region Control Method
        /// <summary>
        /// Meant to be called by the host after the control exists; it fills combo boxes, custom
        /// fields and attached-file tabs, then builds Query_Enter and shows an empty record.
        /// </summary>
        public void DataInitialization()
        {
            // Runs on every call, even when the setup below is skipped.
            TabsPanelsCtrl.PageIndex = 0;

            // Setup runs only outside the designer, with an open connection, and while Query_Enter
            // has no SQL yet. Because the SQL is added only after the probe succeeds, a failed
            // probe leaves it empty and the next call repeats the whole setup.
            if (!DesignMode && Connection.DBIsOpen() && Query_Enter.Sql.Lines.Count == 0)
            {
                // Chargement des listes déroulantes
                DBComboBox.RefreshItemsForAllDataComboBoxCtrl(this);

                // Rafraichit les panel de champs perso
                CustomFieldsPanel.DataTag = Item.ToString();

                // Rafraichit le tab de fichers joints
                GedTabsCtrl.DataTag = Item.Tag();

                // Placed before the probe, so it is called again on each retry while the probe
                // keeps failing.
                EventJournalListCtrl.CreateDataSet();

                try
                {
                    // This probe query opens USERFILE with its full column list. If the database
                    // lacks any of these columns, Open throws and the catch shows the update
                    // message instead of building Query_Enter.
                    QueryDataSet TestQry = new QueryDataSet();
                    TestQry.Sql.Lines.Add("SELECT [Id],[Add_Date],[Mod_Date],[Title],[Password],[Comment],[Img],[AutoOpen],[Misc01],[Misc02],[Misc03],[Misc04],[Misc05],[Misc06],[Misc07],[Misc08],[Misc09],[Misc10],[Misc11],[Misc12] FROM USERFILE");
                    try
                    {
                        TestQry.Open();
                    }
                    finally
                    {
                        TestQry.Close();
                        TestQry.Dispose();
                    }

                    DownTable.Create("FILE");

                    // The query starts on Id -1 so it matches no row; AddData later swaps the
                    // WHERE line to target a real Id.
                    Query_Enter.Sql.Lines.Add("SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Id_Category], [ITEM].[Id_Location],  [ITEM].[Id_Status], [Code], [Reference], [Title], [NoContract], [SignDate], [StartDate], [TermDate], [Length_Month], [TacitRenewal], [Alarm_Active], [Alarm_Month], [AnnualCost], [Medium], [Origin], [Author], [Condition], [Keyword], [Description], [Comment], [ITEM].[Misc01], [ITEM].[Misc02], [ITEM].[Misc03], [ITEM].[Misc04], [ITEM].[Misc05], [ITEM].[Misc06], [ITEM].[Misc07], [ITEM].[Misc08], [ITEM].[Misc09], [ITEM].[Misc10], [ITEM].[Misc11], [ITEM].[Misc12], [ITEM].[Add_Date], [ITEM].[Mod_Date]");
                    Query_Enter.Sql.Lines.Add("FROM [ITEM]");
                    Query_Enter.Sql.Lines.Add("WHERE [ITEM].[Id]=-1");
                    // Shows the empty form rather than the designer's sample values.
                    LoadData();
                }
                catch (Exception)
                {
                    // Any exception raised in the try block, not only the probe's, ends here; it
                    // shows this message and is not rethrown.
                    MessageBox.Show("LE LOGICIEL A RENCONTRE UNE ERREUR DANS LA BASE DE DONNEES.\r\n\r\nINSTALLEZ LA DERNIERE MISE A JOUR QUE VOUS POURREZ TELECHARGER SUR LE SITE :\r\n\r\nwww.editeur-logiciels.example");
                }
            }
        }
        /// <summary>
        /// Charge les données d'un enregistrement via son ID
        /// </summary>
        public void Set(int aId)
        {
            // Shortcut that always runs Post on the current record before moving.
            Set(aId, true);
        }
        /// <summary>
        /// Charge les données d'un enregistrement via son ID
        /// </summary>
        public void Set(int aId, bool aPost)
        {
            // With aPost false, Post is skipped and the record switch goes ahead directly.
            if (aPost)
                Post();
            // Leaving the record ends the add mode, whatever the answer, or every later move
            // would ask again about the record left behind.
            IsAdd = false;
            // LoadData takes no argument, so the new Id has to be in place before it runs.
            Id = aId;
            LoadData();
        }
        /// <summary>
        /// Prépare un nouvel enregistrement puis charge les données
        /// </summary>
        public void Add()
        {
            // Unsaved edits of the current record are offered for saving first, as Set does.
            Post();
            // Clearing comes next so no value from the previous record is shown while the new
            // empty row is created and loaded.
            ClearData();
            AddData();
            // AddData leaves Id on the new row and Query_Enter closed, so this call shows the
            // inserted row.
            LoadData();
        }
        /// <summary>
        /// Prépare un nouvel enregistrement
        /// </summary>
        public void AddData()
        {
            IsAdd = true;
            // Tools.AddNewEmptyRecord inserts the row first and returns its Id; the defaults below
            // are written by opening that existing row through Query_Enter and updating it.
            Id = Tools.AddNewEmptyRecord("ITEM");

            // Narrows Query_Enter to the new row; an Id of 57 gives WHERE [ITEM].[Id]=57.
            Query_Enter.ReplaceWhereLine("WHERE [ITEM].[Id]=" + Id);

            Query_Enter.Open();
            // Ties the row to AppData.Id_File; the -1 for category, location and status is the
            // same value ClearData puts in those selectors.
            Query_Enter.SetField("Id_File", AppData.Id_File);
            Query_Enter.SetField("Id_Category", -1);
            Query_Enter.SetField("Id_Location", -1);
            Query_Enter.SetField("Id_Status", -1);
            Query_Enter.SetField("Add_Date", DateTime.Now);
            Query_Enter.SetField("Mod_Date", DateTime.Now);
            // These defaults match what ClearData shows: length 12, Alarm_Month 1, cost 0, tacit
            // renewal and alarm on, and today for sign and start dates.
            Query_Enter.SetField("Length_Month", 12);
            Query_Enter.SetField("Alarm_Month", 1);
            Query_Enter.SetField("AnnualCost", 0);
            Query_Enter.SetField("TacitRenewal", true);
            Query_Enter.SetField("Alarm_Active", true);
            Query_Enter.SetField("SignDate", DateTime.Now);
            Query_Enter.SetField("StartDate", DateTime.Now);
            // Uses the same Item.Term.Date rule that Ed_TextChanged applies, so the stored term
            // date agrees with what the form would compute from start date and length.
            Query_Enter.SetField("TermDate", Item.Term.Date(DateTime.Now, 12)); //12 Months

            // Code is filled only when the code counter for this item type is enabled; otherwise
            // the column keeps whatever the new row got on insert.
            if (CodeCounter.Enabled(Item.ToString()))
            {
                // Attribue le numéro de répertoire suivant
                Query_Enter.SetField("Code", CodeCounter.CurrentString(Item.ToString()));
            }

            // Post writes the defaults to the row and Close releases the query, leaving the
            // reopening to LoadData.
            Query_Enter.Post();
            Query_Enter.Close();
        }
        /// <summary>
        /// Builds the header text from the visible controls rather than the query, so it follows
        /// edits as they are typed.
        /// </summary>
        public void RefreshTitle()
        {
            if (Id != -1)
            {
                // Code C-12 with designation Bail gives "C-12 - Bail"; an empty code drops the
                // prefix, and an empty designation is replaced by "Désignation inconnue".
                Lab_Title.Text = (Ed_Code.Text != String.Empty ? Ed_Code.Text + " - " : "") + (Cb_Designation.Text != String.Empty ? Cb_Designation.Text : "Désignation inconnue");
            }
            else
            {
                Lab_Title.Text = "";
            }
        }
        public void RefreshCustomFieldsPanel()
        {
            CustomFieldsPanel.RefreshCtrl();
        }
        /// <summary>
        /// Efface les contrôles (TextBox, Memo, DBGrid...)
        /// </summary>
        public void ClearData()
        {
            // The currency symbol is reapplied from Culture on each clear, so the cost box follows
            // the current culture.
            Ed_AnnualCost.Symbol = Culture.CurrencySymbolString;
            Ed_Code.Text = "";
            Cb_Title.Text = "";
            StatusCtrl.Id = -1;
            Ed_NoContract.Text = "";

            DateTime_SignDate.Value = null;
            DateTime_StartDate.Value = null;
            DateTime_TermDate.Value = null;

            Ed_Reference.Text = "";
            Cb_Medium.Text = "";

            // Same values AddData writes, so a cleared form and a freshly created row look alike.
            cb_LengthMonth.Value = 12;
            Check_AlarmActive.Checked = true;
            cb_AlarmMonth.Value = 1;
            Ed_AnnualCost.Value = 0;

            SelectCategoryCtrl.Id = -1;
            SelectLocationCtrl.Id = -1;

            Ed_Description.Text = "";
            Ed_Keyword.Text = "";

            Check_TacitRenewal.Checked = true;

            CustomFieldsPanel.FieldMisc01 = "";
            CustomFieldsPanel.FieldMisc02 = "";
            CustomFieldsPanel.FieldMisc03 = "";
            CustomFieldsPanel.FieldMisc04 = "";
            CustomFieldsPanel.FieldMisc05 = "";
            CustomFieldsPanel.FieldMisc06 = "";
            CustomFieldsPanel.FieldMisc07 = "";
            CustomFieldsPanel.FieldMisc08 = "";
            CustomFieldsPanel.FieldMisc09 = "";
            CustomFieldsPanel.FieldMisc10 = "";
            CustomFieldsPanel.FieldMisc11 = "";
            CustomFieldsPanel.FieldMisc12 = "";

            // Setting the linked ids to -1 and refreshing empties the files, journal and people
            // lists, so nothing of the previous record stays visible.
            GedTabsCtrl.Id_File = -1;
            GedTabsCtrl.Id_Ref = -1;
            GedTabsCtrl.RefreshData();

            EventJournalListCtrl.RefId = -1;
            EventJournalListCtrl.RefreshList(-1);

            ItemPeopleListCtrl.ItemId = -1;
            ItemPeopleListCtrl.RefreshList(-1);

            // Id is not changed here, so the title is blanked only when Id is already -1;
            // otherwise it shows the code and the designation text left in that box.
            RefreshTitle();

            TabsPanelsCtrl.PageIndex = 0;
        }
        public bool ValidityCheck()
        {
            // A record passes only when Cb_Title has text; every other field may stay empty.
            bool Result = false;

            if (Cb_Title.Text != "")
                Result = true;

            return Result;

        }
        #endregion Control Method
        #endregion Methods

        /// <summary>
        /// Shared change handler: any change counts as an edit, even one that restores the original
        /// value.
        /// </summary>
        private void Ed_TextChanged(object sender, EventArgs e)
        {
            IsMod = true;

            // Whenever a start date is set, the term date is recomputed from start date and
            // length, whichever wired control changed, so it keeps following start plus length.
            if (DateTime_StartDate.Value != null && DateTime_StartDate.Date != DateTime.MinValue)
                DateTime_TermDate.Value = Item.Term.Date(DateTime_StartDate.Date, cb_LengthMonth.Value);

            ControlsState();
            RefreshTitle();
            // Listeners get the Id and both flags only after buttons and title are already up to
            // date.
            OnAfterChange(new CtrlEventArgs(Id, IsAdd, IsMod));
        }
        /// <summary>
        /// Adding needs a current file, so AppData.Id_File -1 disables it; the Edit, First, Prior,
        /// Next and Last states are not recomputed here and keep what the host set.
        /// </summary>
        private void ControlsState()
        {
            // en fonction du mode
            if (AppData.Id_File == -1)
                ControlAddState.Enabled = false;
            else
                ControlAddState.Enabled = true;

            // en fonction des états
            if (Id != -1)
            {
                // Delete and print need a loaded record, which Id -1 rules out.
                ControlDeleteState.Enabled = true;
                ControlPrintFichState.Enabled = true;
            }
            else
            {
                ControlDeleteState.Enabled = false;
                ControlPrintFichState.Enabled = false;
            }

            // Post is offered only while there are unposted edits.
            if (IsMod)
            {
                ControlPostState.Enabled = true;
            }
            else
            {
                ControlPostState.Enabled = false;
            }

            #region Others Toolbars
            // External controls are optional and each is updated only if linked, while the
            // internal Btn_Item buttons below are always set from the same states.
            if (ControlAdd != null)
            {
                ControlAdd.Enabled = ControlAddState.Enabled;
                ControlAdd.Visible = ControlAddState.Visible;
            }
            if (ControlDelete != null)
            {
                ControlDelete.Enabled = ControlDeleteState.Enabled;
                ControlDelete.Visible = ControlDeleteState.Visible;
            }
            if (ControlPost != null)
            {
                ControlPost.Enabled = ControlPostState.Enabled;
                ControlPost.Visible = ControlPostState.Visible;
            }
            if (ControlFirst != null)
            {
                ControlFirst.Enabled = ControlFirstState.Enabled;
                ControlFirst.Visible = ControlFirstState.Visible;
            }
            if (ControlPrior != null)
            {
                ControlPrior.Enabled = ControlPriorState.Enabled;
                ControlPrior.Visible = ControlPriorState.Visible;
            }
            if (ControlNext != null)
            {
                ControlNext.Enabled = ControlNextState.Enabled;
                ControlNext.Visible = ControlNextState.Visible;
            }
            if (ControlLast != null)
            {
                ControlLast.Enabled = ControlLastState.Enabled;
                ControlLast.Visible = ControlLastState.Visible;
            }
            if (ControlPrintFich != null)
            {
                ControlPrintFich.Enabled = ControlPrintFichState.Enabled;
                ControlPrintFich.Visible = ControlPrintFichState.Visible;
            }
            #endregion Others Toolbars

            #region Menu
            Btn_Item_Add.Enabled = ControlAddState.Enabled;
            Btn_Item_Add.Visible = ControlAddState.Visible;

            Btn_Item_Edit.Enabled = ControlEditState.Enabled;
            Btn_Item_Edit.Visible = ControlEditState.Visible;

            Btn_Item_Delete.Enabled = ControlDeleteState.Enabled;
            Btn_Item_Delete.Visible = ControlDeleteState.Visible;

            Btn_Item_Post.Enabled = ControlPostState.Enabled;
            Btn_Item_Post.Visible = ControlPostState.Visible;

            Btn_Item_First.Enabled = ControlFirstState.Enabled;
            Btn_Item_First.Visible = ControlFirstState.Visible;

            Btn_Item_Prior.Enabled = ControlPriorState.Enabled;
            Btn_Item_Prior.Visible = ControlPriorState.Visible;

            Btn_Item_Next.Enabled = ControlNextState.Enabled;
            Btn_Item_Next.Visible = ControlNextState.Visible;

            Btn_Item_Last.Enabled = ControlLastState.Enabled;
            Btn_Item_Last.Visible = ControlLastState.Visible;

            Btn_Item_PrintFich.Enabled = ControlPrintFichState.Enabled;
            Btn_Item_PrintFich.Visible = ControlPrintFichState.Visible;
            #endregion Menu

            // The days banner appears only on the main tab and only with a real term date, with
            // its text from Item.Term.Desc.Days. It is hidden when there is no term date; with a
            // term date on another tab, nothing here changes and the banner keeps its previous
            // visibility.
            if (DateTime_TermDate.Value != null && DateTime_TermDate.Date != DateTime.MinValue && TabsPanelsCtrl.PagesTabs[TabsPanelsCtrl.PageIndex].Name == "Tab_Main")
            {
                TabsPanelsCtrl.Text = Item.Term.Desc.Days(DateTime_TermDate.Date);
                TabsPanelsCtrl.TextVisible = true;

                // When the alarm is on and Item.Alarm.Check returns true for the term date and
                // alarm months, the term date is coloured: orange while Item.Alarm.Days is above
                // 0, red at 0 or below.
                if (Check_AlarmActive.Checked && Item.Alarm.Check(DateTime_TermDate.Date, cb_AlarmMonth.Value))
                {
                    int AlarmedDays = Item.Alarm.Days(DateTime_TermDate.Date, cb_AlarmMonth.Value);
                    if (AlarmedDays > 0)
                        DateTime_TermDate.ReadOnlyCtrlBackColor = Color.Orange;
                    else
                        DateTime_TermDate.ReadOnlyCtrlBackColor = Color.Red;

                    // The font is replaced only when its boldness has to change, so repeated calls
                    // do not allocate a new Font each time.
                    if (!DateTime_TermDate.ReadOnlyCtrlFont.Bold)
                        DateTime_TermDate.ReadOnlyCtrlFont = new Font("Arial", 8.25f, FontStyle.Bold);
                }
                else
                {
                    // Outside the alarm case the term date returns to the neutral back colour and
                    // a regular font.
                    DateTime_TermDate.ReadOnlyCtrlBackColor = Color.WhiteSmoke;
                    if (DateTime_TermDate.ReadOnlyCtrlFont.Bold)
                        DateTime_TermDate.ReadOnlyCtrlFont = new Font("Arial", 8.25f, FontStyle.Regular);
                }
            }
            else if (DateTime_TermDate.Value == null || DateTime_TermDate.Date == DateTime.MinValue)
                TabsPanelsCtrl.TextVisible = false; // no term date (cleared form): no days text
        }

        private void TabsPanelsCtrl_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)
        {
            // The banner depends on which page is active, so every page change recomputes it along
            // with the buttons.
            ControlsState();
        }
    }
}
