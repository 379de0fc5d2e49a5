/*
 * Shows a modal settings dialog whose pages are picked from a tree. The dialog loads its values
 * when it opens and writes them back only from the Ok handler. The constructor builds and scales
 * the controls, remembers which page to show, fills the SMTP host list and binds the combo-box
 * editor to the current file id. On Load it selects the page, fills the controls through LoadData,
 * loads ComboBox.xml into the editor and calls ControlsState. Most values are stored by section
 * and key under AppLib.AppData.Id_File. The two "show info" checkboxes are stored inverted, as
 * "Hide…" registry flags.
 */
using System.Windows.Forms;
using MiscCtrl;

namespace PeldeNex.Contrats
{
  public class EnterProperties : Form
  {
    private CheckBox CheckBox_ShowDataBaseLocationInfoMsg;
    private CheckBox CheckBox_ShowDataBaseBackupInfoMsg;
    private GroupBox GroupBox_Smtp;
    private Label label2;
    private TextBox Ed_Smtp_PassWord;
    private Label label12;
    private TextBox Ed_Smtp_UserName;
    private Label label11;
    private NumericUpDown Ed_Smtp_Port;
    private Label label13;
    private ComboBox Cb_Smtp_Host;
    private CheckBox CheckBox_Smtp_Ssl;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private CheckBox Check_ItemCounter;
    private GroupBox groupBox20;
    private Label label35;
    private TextBox Ed_ItemPrefix;
    private NumericUpDown Ed_ItemCounter;
    private Label label36;
    private DataComboBoxContentEditorCtrl DataComboBoxContentEditorCtrl;
    private CheckBox CheckBox_ConfirmMsg_Duplicate_Item;
    private CheckBox CheckBox_ConfirmMsg_Delete_Item;
    private CheckBox CheckBox_ConfirmMsg_Delete_Location;
    private TreePanelsCtrl TreePanelsCtrl;
    private PageContainer main_item;
    private PageContainer environment_main;
    private PageContainer internet_smtp;
    private PageContainer environment_confirmmsg;
    private PageContainer environment_combobox;
    private GroupBox groupBox1;
    private RadioButton Check_Item_Sort_Title;
    private RadioButton Check_Item_Sort_Code;
    private ModPanel Pan_BottomDlg;
    private GlassCtrl.GlassBtn Btn_Ok;
    private EmptyCtrl emptyCtrl1;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Close;
    private CheckBox CheckBox_ConfirmMsg_Delete_Category;
    private PageContainer main;
    private PageContainer environment;
    private PageContainer internet;
    private CheckBox Check_Item_AlarmList;
    private System.Windows.Forms.Label label1;
    private GroupBox groupBox2;
    private System.Windows.Forms.TextBox Ed_CurrencySymbol;
    private System.Windows.Forms.Label label3;

    /// <summary>
    /// Name of the TreePanelsCtrl page to open on load; an empty string falls back to "main_item".
    /// </summary>
    private string PageName = "";
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// InitializeComponent has to run first, because every following line touches controls it
    /// creates.
    /// </summary>
    public EnterProperties(string _PageName)
    {
      InitializeComponent();
      GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
      PageName = _PageName;
      // Fills the host list once, before LoadData sets Cb_Smtp_Host.Text, so saved and listed
      // hosts appear together; a saved host that is not in the list still shows as free text.
      Cb_Smtp_Host.Items.AddRange(NetLib.Email.Smtp.Server.List);
      // Replaces the designer's -1 so the editor works on the currently open file.
      DataComboBoxContentEditorCtrl.IdFile = AppLib.AppData.Id_File;
    }
    // ------------------------------------------------------------------------
    private void Enter_Load(object sender, System.EventArgs e)
    {
      if (PageName != string.Empty)
        TreePanelsCtrl.SelectName(PageName);
      else
        TreePanelsCtrl.SelectName("main_item");

      // LoadData runs before the editor gets its XML model and before ControlsState, so
      // ControlsState sees the loaded values.
      LoadData();
      // File.ReadAllText throws if ComboBox.xml is missing from the data-model folder, and Set and
      // ControlsState are then not reached.
      DataComboBoxContentEditorCtrl.XmlComboItemDataModel = System.IO.File.ReadAllText(AppLib.Path.DataModel() + "ComboBox.xml");
      DataComboBoxContentEditorCtrl.Set();
      ControlsState();
    }
    // ------------------------------------------------------------------------
    private void ControlsState()
    {
    }
    // ------------------------------------------------------------------------
    private void ControlChanged(object sender, System.EventArgs e)
    {
      ControlsState();
    }
    // ------------------------------------------------------------------------
    private void Btn_Close_Click(object sender, System.EventArgs e)
    {
      // Btn_Close is created hidden; when shown, it closes the modal dialog with Abort rather than
      // Cancel, without saving.
      DialogResult = DialogResult.Abort;
    }
    // ------------------------------------------------------------------------
    private void Btn_Ok_Click(object sender, System.EventArgs e)
    {
      // Saving happens before DialogResult is set, because setting it closes the modal form.
      SaveData();
      DialogResult = DialogResult.OK;
    }
    // ------------------------------------------------------------------------
    private void Btn_Cancel_Click(object sender, System.EventArgs e)
    {
      // Closes without calling SaveData, so every edit made in the dialog is dropped.
      DialogResult = DialogResult.Cancel;
    }
    // ------------------------------------------------------------------------
    private void LoadData()
    {
      // Defaults used when nothing is stored for this file: automatic code on, prefix "DOC",
      // counter 1.
      Check_ItemCounter.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "Item", "Counter", true);
      Ed_ItemPrefix.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "Prefix", "DOC");
      // Ed_ItemCounter accepts only 1 to 9999, and assigning a stored value outside that range
      // throws.
      Ed_ItemCounter.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Item", "Counter", 1);

      // Exact string match: any other stored order text, even one spaced differently, selects the
      // Title button.
      if (Properties.MainTree.Order.Get() == "[ITEM].[Code], [ITEM].[Title]")
        Check_Item_Sort_Code.Checked = true;
      else
        Check_Item_Sort_Title.Checked = true;

      Check_Item_AlarmList.Checked = Properties.Item.Alarm.List.Get();
      // Falls back to the current culture's symbol, for example "€" under fr-FR, when the file has
      // no symbol stored.
      Ed_CurrencySymbol.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
      // The registry holds a "Hide" flag and the checkbox shows its negation, so a missing value
      // (false) leaves the box checked.
      CheckBox_ShowDataBaseLocationInfoMsg.Checked = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", false);
      CheckBox_ShowDataBaseBackupInfoMsg.Checked = !RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", false);

      Cb_Smtp_Host.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
      // Port defaults to 25; the control allows 0 to 99999999.
      Ed_Smtp_Port.Value = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
      Ed_Smtp_UserName.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
      Ed_Smtp_PassWord.Text = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
      CheckBox_Smtp_Ssl.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", false);

      // All four confirmation messages default to enabled.
      CheckBox_ConfirmMsg_Delete_Category.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Category", true);
      CheckBox_ConfirmMsg_Delete_Location.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Location", true);
      CheckBox_ConfirmMsg_Delete_Item.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", true);
      CheckBox_ConfirmMsg_Duplicate_Item.Checked = DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Duplicate_Item", true);
    }
    // ------------------------------------------------------------------------
    private void SaveData()
    {
      DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "Item", "Counter", Check_ItemCounter.Checked);
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Item", "Prefix", Ed_ItemPrefix.Text);
      // NumericUpDown.Value is a decimal; with no decimal places it holds whole numbers, and the
      // 9999 maximum keeps it within Int32.
      DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Item", "Counter", System.Convert.ToInt32(Ed_ItemCounter.Value));

      // These two strings must stay identical to the one LoadData compares against, or the saved
      // choice reloads as Title. The radio buttons' Tag values are not read here.
      if (Check_Item_Sort_Code.Checked)
        Properties.MainTree.Order.Set("[ITEM].[Code], [ITEM].[Title]");
      else
        Properties.MainTree.Order.Set("[ITEM].[Title], [ITEM].[Code]");

      Properties.Item.Alarm.List.Set(Check_Item_AlarmList.Checked);
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", Ed_CurrencySymbol.Text);
      // Written inverted to mirror LoadData: an unchecked box stores HideDataBaseLocationInfoMsg =
      // true.
      RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", !CheckBox_ShowDataBaseLocationInfoMsg.Checked);
      RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", !CheckBox_ShowDataBaseBackupInfoMsg.Checked);

      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", Cb_Smtp_Host.Text);
      DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", System.Convert.ToInt32(Ed_Smtp_Port.Value));
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", Ed_Smtp_UserName.Text);
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", Ed_Smtp_PassWord.Text);
      DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "SMTP", "Ssl", CheckBox_Smtp_Ssl.Checked);

      DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Category", CheckBox_ConfirmMsg_Delete_Category.Checked);
      DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Location", CheckBox_ConfirmMsg_Delete_Location.Checked);
      DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Delete_Item", CheckBox_ConfirmMsg_Delete_Item.Checked);
      DataBaseLib.BDObject.SetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", "Duplicate_Item", CheckBox_ConfirmMsg_Duplicate_Item.Checked);
    }

    private void TreePanelsCtrl_Load(object sender, System.EventArgs e)
    {

    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components owns the ToolTip and the PageContainers created with it, so they are released
      // only on an explicit Dispose, not during finalization.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterProperties));
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Ed_ItemPrefix = new System.Windows.Forms.TextBox();
      this.TreePanelsCtrl = new MiscCtrl.TreePanelsCtrl();
      this.environment_main = new MiscCtrl.PageContainer(this.components);
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.Ed_CurrencySymbol = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.CheckBox_ShowDataBaseLocationInfoMsg = new System.Windows.Forms.CheckBox();
      this.CheckBox_ShowDataBaseBackupInfoMsg = new System.Windows.Forms.CheckBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.Check_Item_Sort_Title = new System.Windows.Forms.RadioButton();
      this.Check_Item_Sort_Code = new System.Windows.Forms.RadioButton();
      this.environment = new MiscCtrl.PageContainer(this.components);
      this.environment_combobox = new MiscCtrl.PageContainer(this.components);
      this.DataComboBoxContentEditorCtrl = new MiscCtrl.DataComboBoxContentEditorCtrl();
      this.environment_confirmmsg = new MiscCtrl.PageContainer(this.components);
      this.label1 = new System.Windows.Forms.Label();
      this.CheckBox_ConfirmMsg_Duplicate_Item = new System.Windows.Forms.CheckBox();
      this.CheckBox_ConfirmMsg_Delete_Item = new System.Windows.Forms.CheckBox();
      this.CheckBox_ConfirmMsg_Delete_Location = new System.Windows.Forms.CheckBox();
      this.CheckBox_ConfirmMsg_Delete_Category = new System.Windows.Forms.CheckBox();
      this.main_item = new MiscCtrl.PageContainer(this.components);
      this.Check_Item_AlarmList = new System.Windows.Forms.CheckBox();
      this.Check_ItemCounter = new System.Windows.Forms.CheckBox();
      this.groupBox20 = new System.Windows.Forms.GroupBox();
      this.label35 = new System.Windows.Forms.Label();
      this.Ed_ItemCounter = new System.Windows.Forms.NumericUpDown();
      this.label36 = new System.Windows.Forms.Label();
      this.main = new MiscCtrl.PageContainer(this.components);
      this.internet_smtp = new MiscCtrl.PageContainer(this.components);
      this.GroupBox_Smtp = new System.Windows.Forms.GroupBox();
      this.Cb_Smtp_Host = new System.Windows.Forms.ComboBox();
      this.CheckBox_Smtp_Ssl = new System.Windows.Forms.CheckBox();
      this.Ed_Smtp_Port = new System.Windows.Forms.NumericUpDown();
      this.label13 = new System.Windows.Forms.Label();
      this.Ed_Smtp_PassWord = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.Ed_Smtp_UserName = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.internet = new MiscCtrl.PageContainer(this.components);
      this.Pan_BottomDlg = new MiscCtrl.ModPanel();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.TreePanelsCtrl.SuspendLayout();
      this.environment_main.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.environment_combobox.SuspendLayout();
      this.environment_confirmmsg.SuspendLayout();
      this.main_item.SuspendLayout();
      this.groupBox20.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_ItemCounter)).BeginInit();
      this.internet_smtp.SuspendLayout();
      this.GroupBox_Smtp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Smtp_Port)).BeginInit();
      this.Pan_BottomDlg.SuspendLayout();
      this.SuspendLayout();
      // 
      // Ed_ItemPrefix
      // 
      this.Ed_ItemPrefix.AcceptsReturn = true;
      this.Ed_ItemPrefix.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_ItemPrefix.Location = new System.Drawing.Point(15, 35);
      this.Ed_ItemPrefix.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_ItemPrefix.Name = "Ed_ItemPrefix";
      this.Ed_ItemPrefix.Size = new System.Drawing.Size(90, 20);
      this.Ed_ItemPrefix.TabIndex = 122;
      this.ToolTip_Std.SetToolTip(this.Ed_ItemPrefix, "%a% = Année sur 2 caractères\r\n%A% = Année sur 4 caractères\r\n%m% = Mois sur 1 ou 2 " +
        "caractères\r\n%M% = Mois sur 2 caractères");
      // 
      // TreePanelsCtrl
      // 
      this.TreePanelsCtrl.Active = true;
      this.TreePanelsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.TreePanelsCtrl.Controls.Add(this.environment_main);
      this.TreePanelsCtrl.Controls.Add(this.environment);
      this.TreePanelsCtrl.Controls.Add(this.environment_combobox);
      this.TreePanelsCtrl.Controls.Add(this.environment_confirmmsg);
      this.TreePanelsCtrl.Controls.Add(this.main_item);
      this.TreePanelsCtrl.Controls.Add(this.main);
      this.TreePanelsCtrl.Controls.Add(this.internet_smtp);
      this.TreePanelsCtrl.Controls.Add(this.internet);
      this.TreePanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
      this.TreePanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TreePanelsCtrl.Location = new System.Drawing.Point(0, 0);
      this.TreePanelsCtrl.MustExpandText = "SELECTIONNEZ DANS LA LISTE";
      this.TreePanelsCtrl.Name = "TreePanelsCtrl";
      this.TreePanelsCtrl.Pages.Add(this.main);
      this.TreePanelsCtrl.Pages.Add(this.main_item);
      this.TreePanelsCtrl.Pages.Add(this.environment);
      this.TreePanelsCtrl.Pages.Add(this.environment_main);
      this.TreePanelsCtrl.Pages.Add(this.environment_confirmmsg);
      this.TreePanelsCtrl.Pages.Add(this.environment_combobox);
      this.TreePanelsCtrl.Pages.Add(this.internet);
      this.TreePanelsCtrl.Pages.Add(this.internet_smtp);
      this.TreePanelsCtrl.SelectControleType = MiscCtrl.TreePanelsCtrl.ControleType.WebFlatStringList;
      this.TreePanelsCtrl.SelectedPageIndex = 3;
      this.TreePanelsCtrl.SelectPage = "environment_main";
      this.TreePanelsCtrl.Size = new System.Drawing.Size(904, 450);
      this.TreePanelsCtrl.TabIndex = 157;
      this.TreePanelsCtrl.TabStop = false;
            this.TreePanelsCtrl.TreeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
      this.TreePanelsCtrl.TreeExpanded = true;
      this.TreePanelsCtrl.TreeRightShadowVisible = true;
      this.TreePanelsCtrl.TreeWidth = 210;
      this.TreePanelsCtrl.Load += new System.EventHandler(this.TreePanelsCtrl_Load);
      // 
      // environment_main
      // 
      this.environment_main.Active = true;
      this.environment_main.Controls.Add(this.groupBox2);
      this.environment_main.Controls.Add(this.CheckBox_ShowDataBaseLocationInfoMsg);
      this.environment_main.Controls.Add(this.CheckBox_ShowDataBaseBackupInfoMsg);
      this.environment_main.Controls.Add(this.groupBox1);
      this.environment_main.Level = 1;
      this.environment_main.Location = new System.Drawing.Point(220, 0);
      this.environment_main.MustExpand = false;
      this.environment_main.Name = "environment_main";
      this.environment_main.Size = new System.Drawing.Size(684, 450);
      this.environment_main.TabIndex = 0;
      this.environment_main.Text = "Options générales";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.Ed_CurrencySymbol);
      this.groupBox2.Controls.Add(this.label3);
      this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox2.Location = new System.Drawing.Point(542, 60);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(130, 70);
      this.groupBox2.TabIndex = 149;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Paramètres régionaux ";
      // 
      // Ed_CurrencySymbol
      // 
      this.Ed_CurrencySymbol.AcceptsReturn = true;
      this.Ed_CurrencySymbol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_CurrencySymbol.Location = new System.Drawing.Point(15, 35);
      this.Ed_CurrencySymbol.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_CurrencySymbol.Name = "Ed_CurrencySymbol";
      this.Ed_CurrencySymbol.Size = new System.Drawing.Size(100, 20);
      this.Ed_CurrencySymbol.TabIndex = 20;
      // 
      // label3
      // 
      this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(15, 20);
      this.label3.Margin = new System.Windows.Forms.Padding(0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(100, 13);
      this.label3.TabIndex = 21;
      this.label3.Text = "Symbole monétaire";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CheckBox_ShowDataBaseLocationInfoMsg
      // 
      this.CheckBox_ShowDataBaseLocationInfoMsg.AutoSize = true;
      this.CheckBox_ShowDataBaseLocationInfoMsg.Location = new System.Drawing.Point(0, 10);
      this.CheckBox_ShowDataBaseLocationInfoMsg.Name = "CheckBox_ShowDataBaseLocationInfoMsg";
      this.CheckBox_ShowDataBaseLocationInfoMsg.Size = new System.Drawing.Size(479, 17);
      this.CheckBox_ShowDataBaseLocationInfoMsg.TabIndex = 141;
      this.CheckBox_ShowDataBaseLocationInfoMsg.Text = "Affiche la fenêtre d\'information sur la localisation de la base de données au lanc" +
    "ement du logiciel\r\n";
      this.CheckBox_ShowDataBaseLocationInfoMsg.UseVisualStyleBackColor = true;
      // 
      // CheckBox_ShowDataBaseBackupInfoMsg
      // 
      this.CheckBox_ShowDataBaseBackupInfoMsg.AutoSize = true;
      this.CheckBox_ShowDataBaseBackupInfoMsg.Location = new System.Drawing.Point(0, 30);
      this.CheckBox_ShowDataBaseBackupInfoMsg.Name = "CheckBox_ShowDataBaseBackupInfoMsg";
      this.CheckBox_ShowDataBaseBackupInfoMsg.Size = new System.Drawing.Size(520, 17);
      this.CheckBox_ShowDataBaseBackupInfoMsg.TabIndex = 142;
      this.CheckBox_ShowDataBaseBackupInfoMsg.Text = "Affiche la fenêtre proposant d\'effectuer une  sauvegarde de la base de données à l" +
    "a fermeture du logiciel\r\n";
      this.CheckBox_ShowDataBaseBackupInfoMsg.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.Check_Item_Sort_Title);
      this.groupBox1.Controls.Add(this.Check_Item_Sort_Code);
      this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.Location = new System.Drawing.Point(0, 60);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(536, 70);
      this.groupBox1.TabIndex = 148;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Ordre des contrats dans l\'arborecsence ";
      // 
      // Check_Item_Sort_Title
      // 
      this.Check_Item_Sort_Title.AutoSize = true;
      this.Check_Item_Sort_Title.Location = new System.Drawing.Point(99, 30);
      this.Check_Item_Sort_Title.Name = "Check_Item_Sort_Title";
      this.Check_Item_Sort_Title.Size = new System.Drawing.Size(46, 18);
      this.Check_Item_Sort_Title.TabIndex = 1;
      this.Check_Item_Sort_Title.TabStop = true;
      this.Check_Item_Sort_Title.Tag = "[Title], [Code]";
      this.Check_Item_Sort_Title.Text = "Titre";
      this.Check_Item_Sort_Title.UseVisualStyleBackColor = true;
      // 
      // Check_Item_Sort_Code
      // 
      this.Check_Item_Sort_Code.AutoSize = true;
      this.Check_Item_Sort_Code.Location = new System.Drawing.Point(23, 30);
      this.Check_Item_Sort_Code.Name = "Check_Item_Sort_Code";
      this.Check_Item_Sort_Code.Size = new System.Drawing.Size(50, 18);
      this.Check_Item_Sort_Code.TabIndex = 0;
      this.Check_Item_Sort_Code.TabStop = true;
      this.Check_Item_Sort_Code.Tag = "[Code], [Title]";
      this.Check_Item_Sort_Code.Text = "Code";
      this.Check_Item_Sort_Code.UseVisualStyleBackColor = true;
      // 
      // environment
      // 
      this.environment.Active = true;
      this.environment.Level = 0;
      this.environment.Location = new System.Drawing.Point(220, 0);
      this.environment.MustExpand = false;
      this.environment.Name = "environment";
      this.environment.Size = new System.Drawing.Size(684, 450);
      this.environment.TabIndex = 0;
      this.environment.Text = "Environnement";
      // 
      // environment_combobox
      // 
      this.environment_combobox.Active = true;
      this.environment_combobox.Controls.Add(this.DataComboBoxContentEditorCtrl);
      this.environment_combobox.Level = 1;
      this.environment_combobox.Location = new System.Drawing.Point(220, 0);
      this.environment_combobox.MustExpand = false;
      this.environment_combobox.Name = "environment_combobox";
      this.environment_combobox.Size = new System.Drawing.Size(684, 450);
      this.environment_combobox.TabIndex = 0;
      this.environment_combobox.Text = "Contenu des boites-liste";
      // 
      // DataComboBoxContentEditorCtrl
      // 
      this.DataComboBoxContentEditorCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.DataComboBoxContentEditorCtrl.IdFile = -1;
      this.DataComboBoxContentEditorCtrl.Location = new System.Drawing.Point(0, 10);
      this.DataComboBoxContentEditorCtrl.Name = "DataComboBoxContentEditorCtrl";
      this.DataComboBoxContentEditorCtrl.Size = new System.Drawing.Size(670, 434);
      this.DataComboBoxContentEditorCtrl.TabIndex = 0;
      this.DataComboBoxContentEditorCtrl.XmlComboItemDataModel = "";
      // 
      // environment_confirmmsg
      // 
      this.environment_confirmmsg.Active = true;
      this.environment_confirmmsg.Controls.Add(this.label1);
      this.environment_confirmmsg.Controls.Add(this.CheckBox_ConfirmMsg_Duplicate_Item);
      this.environment_confirmmsg.Controls.Add(this.CheckBox_ConfirmMsg_Delete_Item);
      this.environment_confirmmsg.Controls.Add(this.CheckBox_ConfirmMsg_Delete_Location);
      this.environment_confirmmsg.Controls.Add(this.CheckBox_ConfirmMsg_Delete_Category);
      this.environment_confirmmsg.Level = 1;
      this.environment_confirmmsg.Location = new System.Drawing.Point(220, 0);
      this.environment_confirmmsg.MustExpand = false;
      this.environment_confirmmsg.Name = "environment_confirmmsg";
      this.environment_confirmmsg.Size = new System.Drawing.Size(684, 450);
      this.environment_confirmmsg.TabIndex = 0;
      this.environment_confirmmsg.Text = "Messages de confirmation *";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(0, 436);
      this.label1.Margin = new System.Windows.Forms.Padding(0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(691, 14);
      this.label1.TabIndex = 244;
      this.label1.Text = "* Le mode de confirmation sécurisé oblige l\'utilisateur à tapez \"OUI\" avant d\'eff" +
    "ectuer une modification importante (suppression, duplication, ...)";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // CheckBox_ConfirmMsg_Duplicate_Item
      // 
      this.CheckBox_ConfirmMsg_Duplicate_Item.AutoSize = true;
      this.CheckBox_ConfirmMsg_Duplicate_Item.Location = new System.Drawing.Point(0, 70);
      this.CheckBox_ConfirmMsg_Duplicate_Item.Name = "CheckBox_ConfirmMsg_Duplicate_Item";
      this.CheckBox_ConfirmMsg_Duplicate_Item.Size = new System.Drawing.Size(138, 17);
      this.CheckBox_ConfirmMsg_Duplicate_Item.TabIndex = 243;
      this.CheckBox_ConfirmMsg_Duplicate_Item.Text = "Duplication d\'un contrat";
      this.CheckBox_ConfirmMsg_Duplicate_Item.UseVisualStyleBackColor = true;
      // 
      // CheckBox_ConfirmMsg_Delete_Item
      // 
      this.CheckBox_ConfirmMsg_Delete_Item.AutoSize = true;
      this.CheckBox_ConfirmMsg_Delete_Item.Location = new System.Drawing.Point(0, 50);
      this.CheckBox_ConfirmMsg_Delete_Item.Name = "CheckBox_ConfirmMsg_Delete_Item";
      this.CheckBox_ConfirmMsg_Delete_Item.Size = new System.Drawing.Size(143, 17);
      this.CheckBox_ConfirmMsg_Delete_Item.TabIndex = 242;
      this.CheckBox_ConfirmMsg_Delete_Item.Text = "Suppression d\'un contrat";
      this.CheckBox_ConfirmMsg_Delete_Item.UseVisualStyleBackColor = true;
      // 
      // CheckBox_ConfirmMsg_Delete_Location
      // 
      this.CheckBox_ConfirmMsg_Delete_Location.AutoSize = true;
      this.CheckBox_ConfirmMsg_Delete_Location.Location = new System.Drawing.Point(0, 30);
      this.CheckBox_ConfirmMsg_Delete_Location.Name = "CheckBox_ConfirmMsg_Delete_Location";
      this.CheckBox_ConfirmMsg_Delete_Location.Size = new System.Drawing.Size(168, 17);
      this.CheckBox_ConfirmMsg_Delete_Location.TabIndex = 240;
      this.CheckBox_ConfirmMsg_Delete_Location.Text = "Suppression d\'une localisation";
      this.CheckBox_ConfirmMsg_Delete_Location.UseVisualStyleBackColor = true;
      // 
      // CheckBox_ConfirmMsg_Delete_Category
      // 
      this.CheckBox_ConfirmMsg_Delete_Category.AutoSize = true;
      this.CheckBox_ConfirmMsg_Delete_Category.Location = new System.Drawing.Point(0, 10);
      this.CheckBox_ConfirmMsg_Delete_Category.Name = "CheckBox_ConfirmMsg_Delete_Category";
      this.CheckBox_ConfirmMsg_Delete_Category.Size = new System.Drawing.Size(160, 17);
      this.CheckBox_ConfirmMsg_Delete_Category.TabIndex = 239;
      this.CheckBox_ConfirmMsg_Delete_Category.Text = "Suppression d\'une catégorie";
      this.CheckBox_ConfirmMsg_Delete_Category.UseVisualStyleBackColor = true;
      // 
      // main_item
      // 
      this.main_item.Active = true;
      this.main_item.Controls.Add(this.Check_Item_AlarmList);
      this.main_item.Controls.Add(this.Check_ItemCounter);
      this.main_item.Controls.Add(this.groupBox20);
      this.main_item.Level = 1;
      this.main_item.Location = new System.Drawing.Point(220, 0);
      this.main_item.MustExpand = false;
      this.main_item.Name = "main_item";
      this.main_item.Size = new System.Drawing.Size(684, 450);
      this.main_item.TabIndex = 0;
      this.main_item.Text = "Contrats";
      // 
      // Check_Item_AlarmList
      // 
      this.Check_Item_AlarmList.AutoSize = true;
      this.Check_Item_AlarmList.Location = new System.Drawing.Point(0, 95);
      this.Check_Item_AlarmList.Name = "Check_Item_AlarmList";
      this.Check_Item_AlarmList.Size = new System.Drawing.Size(324, 17);
      this.Check_Item_AlarmList.TabIndex = 240;
      this.Check_Item_AlarmList.Text = "Afficher la liste des contrats en alertes à l\'ouverture d\'un dossier";
      this.Check_Item_AlarmList.UseVisualStyleBackColor = true;
      // 
      // Check_ItemCounter
      // 
      this.Check_ItemCounter.AutoSize = true;
      this.Check_ItemCounter.Location = new System.Drawing.Point(10, 10);
      this.Check_ItemCounter.Name = "Check_ItemCounter";
      this.Check_ItemCounter.Size = new System.Drawing.Size(115, 17);
      this.Check_ItemCounter.TabIndex = 146;
      this.Check_ItemCounter.Text = "Code automatique ";
      this.Check_ItemCounter.UseVisualStyleBackColor = true;
      // 
      // groupBox20
      // 
      this.groupBox20.Controls.Add(this.label35);
      this.groupBox20.Controls.Add(this.Ed_ItemPrefix);
      this.groupBox20.Controls.Add(this.Ed_ItemCounter);
      this.groupBox20.Controls.Add(this.label36);
      this.groupBox20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox20.Location = new System.Drawing.Point(0, 10);
      this.groupBox20.Name = "groupBox20";
      this.groupBox20.Size = new System.Drawing.Size(670, 70);
      this.groupBox20.TabIndex = 147;
      this.groupBox20.TabStop = false;
      // 
      // label35
      // 
      this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label35.Location = new System.Drawing.Point(15, 20);
      this.label35.Margin = new System.Windows.Forms.Padding(0);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(70, 13);
      this.label35.TabIndex = 123;
      this.label35.Text = "Préfix";
      this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_ItemCounter
      // 
      this.Ed_ItemCounter.Location = new System.Drawing.Point(120, 35);
      this.Ed_ItemCounter.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_ItemCounter.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.Ed_ItemCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Ed_ItemCounter.Name = "Ed_ItemCounter";
      this.Ed_ItemCounter.Size = new System.Drawing.Size(60, 20);
      this.Ed_ItemCounter.TabIndex = 120;
      this.Ed_ItemCounter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // label36
      // 
      this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label36.Location = new System.Drawing.Point(120, 20);
      this.label36.Margin = new System.Windows.Forms.Padding(0);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(60, 13);
      this.label36.TabIndex = 121;
      this.label36.Text = "Compteur";
      this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // main
      // 
      this.main.Active = true;
      this.main.Level = 0;
      this.main.Location = new System.Drawing.Point(220, 0);
      this.main.MustExpand = true;
      this.main.Name = "main";
      this.main.Size = new System.Drawing.Size(684, 450);
      this.main.TabIndex = 0;
      this.main.Text = "Général";
      // 
      // internet_smtp
      // 
      this.internet_smtp.Active = false;
      this.internet_smtp.Controls.Add(this.GroupBox_Smtp);
      this.internet_smtp.Level = 1;
      this.internet_smtp.Location = new System.Drawing.Point(220, 0);
      this.internet_smtp.MustExpand = false;
      this.internet_smtp.Name = "internet_smtp";
      this.internet_smtp.Size = new System.Drawing.Size(684, 450);
      this.internet_smtp.TabIndex = 0;
      this.internet_smtp.Text = "Paramètres du compte SMTP";
      // 
      // GroupBox_Smtp
      // 
      this.GroupBox_Smtp.Controls.Add(this.Cb_Smtp_Host);
      this.GroupBox_Smtp.Controls.Add(this.CheckBox_Smtp_Ssl);
      this.GroupBox_Smtp.Controls.Add(this.Ed_Smtp_Port);
      this.GroupBox_Smtp.Controls.Add(this.label13);
      this.GroupBox_Smtp.Controls.Add(this.Ed_Smtp_PassWord);
      this.GroupBox_Smtp.Controls.Add(this.label12);
      this.GroupBox_Smtp.Controls.Add(this.Ed_Smtp_UserName);
      this.GroupBox_Smtp.Controls.Add(this.label11);
      this.GroupBox_Smtp.Controls.Add(this.label2);
      this.GroupBox_Smtp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GroupBox_Smtp.Location = new System.Drawing.Point(0, 10);
      this.GroupBox_Smtp.Name = "GroupBox_Smtp";
      this.GroupBox_Smtp.Size = new System.Drawing.Size(670, 85);
      this.GroupBox_Smtp.TabIndex = 0;
      this.GroupBox_Smtp.TabStop = false;
      this.GroupBox_Smtp.Text = "Paramètres du serveur de messagerie pour courrier sortant (SMTP) ";
      // 
      // Cb_Smtp_Host
      // 
      this.Cb_Smtp_Host.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_Smtp_Host.FormattingEnabled = true;
      this.Cb_Smtp_Host.Location = new System.Drawing.Point(15, 35);
      this.Cb_Smtp_Host.Margin = new System.Windows.Forms.Padding(0);
      this.Cb_Smtp_Host.Name = "Cb_Smtp_Host";
      this.Cb_Smtp_Host.Size = new System.Drawing.Size(180, 22);
      this.Cb_Smtp_Host.Sorted = true;
      this.Cb_Smtp_Host.TabIndex = 0;
      this.Cb_Smtp_Host.Tag = "Misc10";
      // 
      // CheckBox_Smtp_Ssl
      // 
      this.CheckBox_Smtp_Ssl.AutoSize = true;
      this.CheckBox_Smtp_Ssl.Location = new System.Drawing.Point(15, 61);
      this.CheckBox_Smtp_Ssl.Name = "CheckBox_Smtp_Ssl";
      this.CheckBox_Smtp_Ssl.Size = new System.Drawing.Size(420, 18);
      this.CheckBox_Smtp_Ssl.TabIndex = 4;
      this.CheckBox_Smtp_Ssl.Text = "Utiliser une connexion sécurisée SSL (cochez cette case pour les comptes gmail)";
      this.CheckBox_Smtp_Ssl.UseVisualStyleBackColor = true;
      // 
      // Ed_Smtp_Port
      // 
      this.Ed_Smtp_Port.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Smtp_Port.Location = new System.Drawing.Point(210, 35);
      this.Ed_Smtp_Port.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Smtp_Port.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
      this.Ed_Smtp_Port.Name = "Ed_Smtp_Port";
      this.Ed_Smtp_Port.Size = new System.Drawing.Size(65, 20);
      this.Ed_Smtp_Port.TabIndex = 1;
      // 
      // label13
      // 
      this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label13.Location = new System.Drawing.Point(210, 20);
      this.label13.Margin = new System.Windows.Forms.Padding(0);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(56, 13);
      this.label13.TabIndex = 119;
      this.label13.Text = "Port";
      this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Smtp_PassWord
      // 
      this.Ed_Smtp_PassWord.AcceptsReturn = true;
      this.Ed_Smtp_PassWord.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Smtp_PassWord.Location = new System.Drawing.Point(484, 35);
      this.Ed_Smtp_PassWord.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Smtp_PassWord.Name = "Ed_Smtp_PassWord";
      this.Ed_Smtp_PassWord.Size = new System.Drawing.Size(175, 20);
      this.Ed_Smtp_PassWord.TabIndex = 3;
      // 
      // label12
      // 
      this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label12.Location = new System.Drawing.Point(484, 20);
      this.label12.Margin = new System.Windows.Forms.Padding(0);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(100, 13);
      this.label12.TabIndex = 25;
      this.label12.Text = "Mot de passe";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Ed_Smtp_UserName
      // 
      this.Ed_Smtp_UserName.AcceptsReturn = true;
      this.Ed_Smtp_UserName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Smtp_UserName.Location = new System.Drawing.Point(290, 35);
      this.Ed_Smtp_UserName.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Smtp_UserName.Name = "Ed_Smtp_UserName";
      this.Ed_Smtp_UserName.Size = new System.Drawing.Size(180, 20);
      this.Ed_Smtp_UserName.TabIndex = 2;
      // 
      // label11
      // 
      this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label11.Location = new System.Drawing.Point(290, 20);
      this.label11.Margin = new System.Windows.Forms.Padding(0);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(100, 13);
      this.label11.TabIndex = 23;
      this.label11.Text = "Nom de l\'utilisateur";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label2
      // 
      this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(15, 20);
      this.label2.Margin = new System.Windows.Forms.Padding(0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(100, 13);
      this.label2.TabIndex = 21;
      this.label2.Text = "Nom du serveur";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // internet
      // 
      this.internet.Active = false;
      this.internet.Level = 0;
      this.internet.Location = new System.Drawing.Point(220, 0);
      this.internet.MustExpand = false;
      this.internet.Name = "internet";
      this.internet.Size = new System.Drawing.Size(684, 450);
      this.internet.TabIndex = 0;
      this.internet.Text = "Communication";
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
      this.Pan_BottomDlg.AutoHide = false;
      this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
      this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.BottomVisible = false;
      this.Pan_BottomDlg.Borders.BottomWidth = 1;
      this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.LeftVisible = false;
      this.Pan_BottomDlg.Borders.LeftWidth = 1;
      this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.RightVisible = false;
      this.Pan_BottomDlg.Borders.RightWidth = 1;
      this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
      this.Pan_BottomDlg.Borders.TopVisible = false;
      this.Pan_BottomDlg.Borders.TopWidth = 1;
      this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
      this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Pan_BottomDlg.GradientBackground.Enabled = false;
      this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 450);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
      this.Pan_BottomDlg.ShadowBottomImage = null;
      this.Pan_BottomDlg.ShadowBottomIntensity = 0;
      this.Pan_BottomDlg.ShadowBottomLeftImage = null;
      this.Pan_BottomDlg.ShadowBottomRightImage = null;
      this.Pan_BottomDlg.ShadowLeftBottomImage = null;
      this.Pan_BottomDlg.ShadowLeftImage = null;
      this.Pan_BottomDlg.ShadowLeftIntensity = 0;
      this.Pan_BottomDlg.ShadowLeftTopImage = null;
      this.Pan_BottomDlg.ShadowRightBottomImage = null;
      this.Pan_BottomDlg.ShadowRightImage = null;
      this.Pan_BottomDlg.ShadowRightIntensity = 0;
      this.Pan_BottomDlg.ShadowRightTopImage = null;
      this.Pan_BottomDlg.ShadowTopImage = null;
      this.Pan_BottomDlg.ShadowTopIntensity = 0;
      this.Pan_BottomDlg.ShadowTopLeftImage = null;
      this.Pan_BottomDlg.ShadowTopRightImage = null;
      this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
      this.Pan_BottomDlg.ShapeBorder = false;
      this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
      this.Pan_BottomDlg.ShapeBorderWidth = 1;
      this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
      this.Pan_BottomDlg.Size = new System.Drawing.Size(904, 30);
      this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_BottomDlg.TabIndex = 197;
      this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerWidth = 0;
      this.Btn_Ok.BorderMargin = 5;
      this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Ok.BorderOuterWidth = 1;
      this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Ok.BottomRound = true;
      this.Btn_Ok.Checked = true;
      this.Btn_Ok.CheckedToolTip = "";
      this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Ok.CornerAngle = 8;
      this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Ok.DisableImage = null;
      this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
      this.Btn_Ok.Image2TextSpacing = 2;
      this.Btn_Ok.ImageBlink = false;
      this.Btn_Ok.ImageBlinkInterval = 700;
      this.Btn_Ok.Location = new System.Drawing.Point(626, 5);
      this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
      this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Ok.SubText = "";
      this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.SubTextShadowDepth = 0;
      this.Btn_Ok.TabIndex = 35;
      this.Btn_Ok.TabStop = false;
      this.Btn_Ok.Tag = "BottomForm";
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Text2SubTextSpacing = 0;
      this.Btn_Ok.TextBlink = false;
      this.Btn_Ok.TextBlinkInterval = 700;
      this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.TextShadowDepth = 0;
      this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Ok.TopRound = true;
      this.Btn_Ok.UnCheckedToolTip = "";
      this.Btn_Ok.UnChekedImage = null;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // emptyCtrl1
      // 
      this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
      this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.emptyCtrl1.Location = new System.Drawing.Point(712, 5);
      this.emptyCtrl1.Name = "emptyCtrl1";
      this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
      this.emptyCtrl1.TabIndex = 36;
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerWidth = 0;
      this.Btn_Cancel.BorderMargin = 5;
      this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BorderOuterWidth = 1;
      this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Cancel.BottomRound = true;
      this.Btn_Cancel.Checked = true;
      this.Btn_Cancel.CheckedToolTip = "";
      this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Cancel.CornerAngle = 8;
      this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Cancel.DisableImage = null;
      this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
      this.Btn_Cancel.Image2TextSpacing = 2;
      this.Btn_Cancel.ImageBlink = false;
      this.Btn_Cancel.ImageBlinkInterval = 700;
      this.Btn_Cancel.Location = new System.Drawing.Point(722, 5);
      this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
      this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Cancel.SubText = "";
      this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.SubTextShadowDepth = 0;
      this.Btn_Cancel.TabIndex = 34;
      this.Btn_Cancel.TabStop = false;
      this.Btn_Cancel.Tag = "BottomForm";
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Text2SubTextSpacing = 0;
      this.Btn_Cancel.TextBlink = false;
      this.Btn_Cancel.TextBlinkInterval = 700;
      this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.TextShadowDepth = 0;
      this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Cancel.TopRound = true;
      this.Btn_Cancel.UnCheckedToolTip = "";
      this.Btn_Cancel.UnChekedImage = null;
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
      this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerWidth = 0;
      this.Btn_Close.BorderMargin = 5;
      this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Close.BorderOuterWidth = 1;
      this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Close.BottomRound = true;
      this.Btn_Close.Checked = true;
      this.Btn_Close.CheckedToolTip = "";
      this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Close.CornerAngle = 8;
      this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
      this.Btn_Close.DisableImage = null;
      this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
      this.Btn_Close.Image2TextSpacing = 2;
      this.Btn_Close.ImageBlink = false;
      this.Btn_Close.ImageBlinkInterval = 700;
      this.Btn_Close.Location = new System.Drawing.Point(808, 5);
      this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Close.Size = new System.Drawing.Size(86, 20);
      this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Close.SubText = "";
      this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.SubTextShadowDepth = 0;
      this.Btn_Close.TabIndex = 35;
      this.Btn_Close.TabStop = false;
      this.Btn_Close.Tag = "BottomForm";
      this.Btn_Close.Text = "Fermer";
      this.Btn_Close.Text2SubTextSpacing = 0;
      this.Btn_Close.TextBlink = false;
      this.Btn_Close.TextBlinkInterval = 700;
      this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.TextShadowDepth = 0;
      this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Close.TopRound = true;
      this.Btn_Close.UnCheckedToolTip = "";
      this.Btn_Close.UnChekedImage = null;
      this.Btn_Close.Visible = false;
      this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
      // 
      // EnterProperties
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(904, 480);
      this.Controls.Add(this.TreePanelsCtrl);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "EnterProperties";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Propriétés";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.TreePanelsCtrl.ResumeLayout(false);
      this.environment_main.ResumeLayout(false);
      this.environment_main.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.environment_combobox.ResumeLayout(false);
      this.environment_confirmmsg.ResumeLayout(false);
      this.environment_confirmmsg.PerformLayout();
      this.main_item.ResumeLayout(false);
      this.main_item.PerformLayout();
      this.groupBox20.ResumeLayout(false);
      this.groupBox20.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_ItemCounter)).EndInit();
      this.internet_smtp.ResumeLayout(false);
      this.GroupBox_Smtp.ResumeLayout(false);
      this.GroupBox_Smtp.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Smtp_Port)).EndInit();
      this.Pan_BottomDlg.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
