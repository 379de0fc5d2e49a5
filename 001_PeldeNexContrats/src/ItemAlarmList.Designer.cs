using System.Windows.Forms;
using CommonLib;

namespace PeldeNex.Contrats
{
	partial class ItemAlarmList
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeldeNex.Contrats.ItemAlarmList));
			SmartTabsControls.TabProperties tabsState1 = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties tabsState2 = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties tabsState3 = new SmartTabsControls.TabProperties();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Btn_Renewal = new MiscCtrl.WebFlatBtn();
			this.Btn_Print = new MiscCtrl.ImageBtn();
			this.Btn_Export = new MiscCtrl.ImageBtn();
			this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Report_List_Light = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_List_Medium = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_List_Full = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
			this.ItemListCtrl = new PeldeNex.Contrats.Components.ItemListCtrl();
			this.StateTabsCtrl = new SmartTabsControls.TabsCtrl();
			this.modPanel1 = new MiscCtrl.ModPanel();
			this.CharTabsCtrl = new MiscCtrl.CharTabsCtrl();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.glassSeparator4 = new GlassCtrl.GlassSeparator();
			this.Menu_Report.SuspendLayout();
			this.modPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Btn_Renewal
			// 
			this.Btn_Renewal.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.Btn_Renewal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(183)))), ((int)(((byte)(219)))));
			this.Btn_Renewal.BlinkHideImage = true;
			this.Btn_Renewal.BlinkImage = false;
			this.Btn_Renewal.BlinkInterval = 700;
			this.Btn_Renewal.BlinkText = false;
			this.Btn_Renewal.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.Borders.BottomVisible = false;
			this.Btn_Renewal.Borders.BottomWidth = 1;
			this.Btn_Renewal.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.Borders.LeftVisible = false;
			this.Btn_Renewal.Borders.LeftWidth = 1;
			this.Btn_Renewal.Borders.RightColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.Borders.RightVisible = false;
			this.Btn_Renewal.Borders.RightWidth = 1;
			this.Btn_Renewal.Borders.TopColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.Borders.TopVisible = false;
			this.Btn_Renewal.Borders.TopWidth = 1;
			this.Btn_Renewal.ClickBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(153)))), ((int)(((byte)(189)))));
			this.Btn_Renewal.ClickBorders.BottomColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.ClickBorders.BottomVisible = false;
			this.Btn_Renewal.ClickBorders.BottomWidth = 1;
			this.Btn_Renewal.ClickBorders.LeftColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.ClickBorders.LeftVisible = false;
			this.Btn_Renewal.ClickBorders.LeftWidth = 1;
			this.Btn_Renewal.ClickBorders.RightColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.ClickBorders.RightVisible = false;
			this.Btn_Renewal.ClickBorders.RightWidth = 1;
			this.Btn_Renewal.ClickBorders.TopColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.ClickBorders.TopVisible = false;
			this.Btn_Renewal.ClickBorders.TopWidth = 1;
			this.Btn_Renewal.ClickImage = null;
			this.Btn_Renewal.ClickImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Renewal.ClickImageOpacity = 100;
			this.Btn_Renewal.ClickImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Renewal.ClickTextColor = System.Drawing.Color.Black;
			this.Btn_Renewal.ClickTextFont = null;
			this.Btn_Renewal.ClickTextLocation = new System.Drawing.Point(0, 0);
			this.Btn_Renewal.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Renewal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Renewal.DisabledBackColor = System.Drawing.Color.Silver;
			this.Btn_Renewal.DisabledImageGrayScale = -100;
			this.Btn_Renewal.DisabledTextOpacity = 100;
			this.Btn_Renewal.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.Btn_Renewal.ForeColor = System.Drawing.Color.White;
			this.Btn_Renewal.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Renewal.Image")));
			this.Btn_Renewal.Image2TextSpacing = 0;
			this.Btn_Renewal.ImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Renewal.ImageOpacity = 100;
			this.Btn_Renewal.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Renewal.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			this.Btn_Renewal.Location = new System.Drawing.Point(779, 0);
			this.Btn_Renewal.Name = "Btn_Renewal";
			this.Btn_Renewal.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(163)))), ((int)(((byte)(199)))));
			this.Btn_Renewal.OverBorders.BottomColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.OverBorders.BottomVisible = false;
			this.Btn_Renewal.OverBorders.BottomWidth = 1;
			this.Btn_Renewal.OverBorders.LeftColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.OverBorders.LeftVisible = false;
			this.Btn_Renewal.OverBorders.LeftWidth = 1;
			this.Btn_Renewal.OverBorders.RightColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.OverBorders.RightVisible = false;
			this.Btn_Renewal.OverBorders.RightWidth = 1;
			this.Btn_Renewal.OverBorders.TopColor = System.Drawing.Color.Gray;
			this.Btn_Renewal.OverBorders.TopVisible = false;
			this.Btn_Renewal.OverBorders.TopWidth = 1;
			this.Btn_Renewal.OverImage = null;
			this.Btn_Renewal.OverImageLocation = new System.Drawing.Point(0, 0);
			this.Btn_Renewal.OverImageOpacity = 100;
			this.Btn_Renewal.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Renewal.OverTextColor = System.Drawing.Color.Black;
			this.Btn_Renewal.OverTextFont = null;
			this.Btn_Renewal.OverTextLocation = new System.Drawing.Point(0, 0);
			this.Btn_Renewal.Size = new System.Drawing.Size(215, 30);
			this.Btn_Renewal.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Renewal.TabIndex = 251;
			this.Btn_Renewal.TabStop = false;
			this.Btn_Renewal.Text = "Reconduire un contrat";
			this.Btn_Renewal.Text2 = "";
			this.Btn_Renewal.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Renewal.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
			this.Btn_Renewal.Text2Color = System.Drawing.Color.SteelBlue;
			this.Btn_Renewal.Text2Font = new System.Drawing.Font("Arial", 10F);
			this.Btn_Renewal.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Renewal.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Renewal.Text2ShadowDepth = 0;
			this.Btn_Renewal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Renewal.TextLocation = new System.Drawing.Point(0, 0);
			this.Btn_Renewal.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Renewal.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Renewal.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Renewal, "Reconduire \r\nun contrat");
			// 
			// Btn_Print
			// 
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BlinkImage = null;
			this.Btn_Print.Checked = false;
			this.Btn_Print.CheckedImage = null;
			this.Btn_Print.CheckedToolTip = "";
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.DisableImageAlpha = -100;
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.EnabledLeaveTimer = false;
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.ImageAlpha = -20;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.ImageGrey = false;
			this.Btn_Print.ImageGreyAlpha = -80;
			this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.ImageShadowAlpha = -150;
			this.Btn_Print.ImageShadowWidth = 1;
			this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.Location = new System.Drawing.Point(43, 5);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.OverImage = null;
			this.Btn_Print.OverImageAlpha = 0;
			this.Btn_Print.OverImageGrey = false;
			this.Btn_Print.OverImageGreyAlpha = -80;
			this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Print.OverImageShadowAlpha = -150;
			this.Btn_Print.OverImageShadowWidth = 1;
			this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.PressImage = null;
			this.Btn_Print.PressImageAlpha = 0;
			this.Btn_Print.PressImageGrey = false;
			this.Btn_Print.PressImageGreyAlpha = -80;
			this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.PressImageShadowAlpha = -150;
			this.Btn_Print.PressImageShadowWidth = 0;
			this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.SecondImage = null;
			this.Btn_Print.SecondImageBlink = false;
			this.Btn_Print.SecondImageBlinkInterval = 700;
			this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Print.SecondImageVisible = true;
			this.Btn_Print.Size = new System.Drawing.Size(25, 20);
			this.Btn_Print.StretchImage = false;
			this.Btn_Print.TabIndex = 204;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextColor = System.Drawing.Color.Black;
			this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShadowDepth = 1;
			this.Btn_Print.TextShape = true;
			this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShapeShadowDepth = 1;
			this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
			this.Btn_Print.UnCheckedToolTip = "";
			this.Btn_Print.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
			// 
			// Btn_Export
			// 
			this.Btn_Export.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Export.BlinkImage = null;
			this.Btn_Export.Checked = false;
			this.Btn_Export.CheckedImage = null;
			this.Btn_Export.CheckedToolTip = "";
			this.Btn_Export.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Export.DisableImageAlpha = -100;
			this.Btn_Export.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Export.EnabledLeaveTimer = false;
			this.Btn_Export.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Export.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Export.Image")));
			this.Btn_Export.ImageAlpha = -20;
			this.Btn_Export.ImageBlink = false;
			this.Btn_Export.ImageBlinkInterval = 700;
			this.Btn_Export.ImageGrey = false;
			this.Btn_Export.ImageGreyAlpha = -80;
			this.Btn_Export.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Export.ImageShadowAlpha = -150;
			this.Btn_Export.ImageShadowWidth = 1;
			this.Btn_Export.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Export.Location = new System.Drawing.Point(10, 5);
			this.Btn_Export.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Export.Name = "Btn_Export";
			this.Btn_Export.OverImage = null;
			this.Btn_Export.OverImageAlpha = 0;
			this.Btn_Export.OverImageGrey = false;
			this.Btn_Export.OverImageGreyAlpha = -80;
			this.Btn_Export.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Export.OverImageShadowAlpha = -150;
			this.Btn_Export.OverImageShadowWidth = 1;
			this.Btn_Export.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Export.PressImage = null;
			this.Btn_Export.PressImageAlpha = 0;
			this.Btn_Export.PressImageGrey = false;
			this.Btn_Export.PressImageGreyAlpha = -80;
			this.Btn_Export.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Export.PressImageShadowAlpha = -150;
			this.Btn_Export.PressImageShadowWidth = 0;
			this.Btn_Export.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Export.SecondImage = null;
			this.Btn_Export.SecondImageBlink = false;
			this.Btn_Export.SecondImageBlinkInterval = 700;
			this.Btn_Export.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Export.SecondImageVisible = true;
			this.Btn_Export.Size = new System.Drawing.Size(25, 20);
			this.Btn_Export.StretchImage = false;
			this.Btn_Export.TabIndex = 213;
			this.Btn_Export.TabStop = false;
			this.Btn_Export.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Export.TextBlink = false;
			this.Btn_Export.TextBlinkInterval = 700;
			this.Btn_Export.TextColor = System.Drawing.Color.Black;
			this.Btn_Export.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Export.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Export.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Export.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Export.TextShadowDepth = 1;
			this.Btn_Export.TextShape = true;
			this.Btn_Export.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Export.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Export.TextShapeShadowDepth = 1;
			this.Btn_Export.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Export, "Exporter");
			this.Btn_Export.UnCheckedToolTip = "";
			this.Btn_Export.Visible = false;
			this.Btn_Export.Click += new System.EventHandler(this.Btn_Export_Click);
			// 
			// Menu_Report
			// 
			this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List_Light,
            this.Menu_Report_List_Medium,
            this.Menu_Report_List_Full,
            this.toolStripSeparator1,
            this.Menu_Report_Fich});
			this.Menu_Report.Name = "ContextMenu_Img";
			this.Menu_Report.Size = new System.Drawing.Size(152, 98);
			// 
			// Menu_Report_List_Light
			// 
			this.Menu_Report_List_Light.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List_Light.Image")));
			this.Menu_Report_List_Light.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List_Light.Name = "Menu_Report_List_Light";
			this.Menu_Report_List_Light.Size = new System.Drawing.Size(151, 22);
			this.Menu_Report_List_Light.Text = "Liste simple";
			// 
			// Menu_Report_List_Medium
			// 
			this.Menu_Report_List_Medium.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List_Medium.Image")));
			this.Menu_Report_List_Medium.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List_Medium.Name = "Menu_Report_List_Medium";
			this.Menu_Report_List_Medium.Size = new System.Drawing.Size(151, 22);
			this.Menu_Report_List_Medium.Text = "Liste moyenne";
			// 
			// Menu_Report_List_Full
			// 
			this.Menu_Report_List_Full.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List_Full.Image")));
			this.Menu_Report_List_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List_Full.Name = "Menu_Report_List_Full";
			this.Menu_Report_List_Full.Size = new System.Drawing.Size(151, 22);
			this.Menu_Report_List_Full.Text = "Liste détaillé";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(148, 6);
			// 
			// Menu_Report_Fich
			// 
			this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
			this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Fich.Name = "Menu_Report_Fich";
			this.Menu_Report_Fich.Size = new System.Drawing.Size(151, 22);
			this.Menu_Report_Fich.Text = "Fiche ";
			// 
			// ItemListCtrl
			// 
			this.ItemListCtrl.AdjustedColumnSize = "Title";
			this.ItemListCtrl.Alarm = PeldeNex.Contrats.Components.ItemListCtrl.AlarmList.All;
			this.ItemListCtrl.AlphaCharFilter = "";
			this.ItemListCtrl.AlphaCharFilterField = "";
			this.ItemListCtrl.ControlAdd = null;
			this.ItemListCtrl.ControlAddState.Enabled = true;
			this.ItemListCtrl.ControlAddState.Visible = false;
			this.ItemListCtrl.ControlDelete = null;
			this.ItemListCtrl.ControlDeleteState.Enabled = true;
			this.ItemListCtrl.ControlDeleteState.Visible = false;
			this.ItemListCtrl.ControlEdit = null;
			this.ItemListCtrl.ControlEditState.Enabled = true;
			this.ItemListCtrl.ControlEditState.Visible = false;
			this.ItemListCtrl.ControlPrintFich = this.Menu_Report_Fich;
			this.ItemListCtrl.ControlPrintFichState.Enabled = true;
			this.ItemListCtrl.ControlPrintFichState.Visible = true;
			this.ItemListCtrl.ControlPrintListFull = this.Menu_Report_List_Full;
			this.ItemListCtrl.ControlPrintListFullState.Enabled = true;
			this.ItemListCtrl.ControlPrintListFullState.Visible = true;
			this.ItemListCtrl.ControlPrintListLight = this.Menu_Report_List_Light;
			this.ItemListCtrl.ControlPrintListLightState.Enabled = true;
			this.ItemListCtrl.ControlPrintListLightState.Visible = true;
			this.ItemListCtrl.ControlPrintListMedium = this.Menu_Report_List_Medium;
			this.ItemListCtrl.ControlPrintListMediumState.Enabled = true;
			this.ItemListCtrl.ControlPrintListMediumState.Visible = true;
			this.ItemListCtrl.ControlRenewal = this.Btn_Renewal;
			this.ItemListCtrl.ControlRenewalState.Enabled = true;
			this.ItemListCtrl.ControlRenewalState.Visible = true;
			this.ItemListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ItemListCtrl.DoubleClickEdit = true;
			this.ItemListCtrl.EnableSortColumns = true;
			this.ItemListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
			this.ItemListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.ItemListCtrl.RowHeaderHeight = 30;
			this.ItemListCtrl.Id = -1;
			this.ItemListCtrl.KeyWordFieldsList = null;
			this.ItemListCtrl.LegendAlarmVisible = true;
			this.ItemListCtrl.LegendVisible = false;
			this.ItemListCtrl.Location = new System.Drawing.Point(0, 30);
			this.ItemListCtrl.Name = "ItemListCtrl";
			this.ItemListCtrl.QueryList = null;
			this.ItemListCtrl.RowCount = 0;
			this.ItemListCtrl.RowsHeight = 40;
			this.ItemListCtrl.SearchKeyWord = null;
			this.ItemListCtrl.SelectMode = false;
			this.ItemListCtrl.ShowContextMenuStrip = true;
			this.ItemListCtrl.Size = new System.Drawing.Size(994, 480);
			this.ItemListCtrl.SortFieldsList = null;
			this.ItemListCtrl.SqlExpression = null;
			this.ItemListCtrl.TabIndex = 242;
			this.ItemListCtrl.VisibleColumns = new string[] {
        "Tag",
        "Code",
        "Title",
        "PeopleDesc",
        "NoContract",
        "SignDate",
        "StartDate",
        "TermDate",
        "ItemLengthMonthDesc",
        "AnnualCost"};
			this.ItemListCtrl.XmlDataBaseFieldsModel = null;
			this.ItemListCtrl.SelectionChanged += new PeldeNex.Contrats.Components.ItemListCtrl.SelectionChangedEventHandler(this.ItemListCtrl_SelectionChanged);
			this.ItemListCtrl.RefreshGrid += new PeldeNex.Contrats.Components.ItemListCtrl.RefreshGridEventHandler(this.ItemListCtrl_RefreshGrid);
			this.ItemListCtrl.DoubleClick += new System.EventHandler(this.ItemListCtrl_DoubleClick);
			// 
			// StateTabsCtrl
			// 
			this.StateTabsCtrl.Appearance = SmartTabsControls.TabsCtrl.Appearances.WebFlat;
			this.StateTabsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.StateTabsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
			this.StateTabsCtrl.Border.BottomVisible = false;
			this.StateTabsCtrl.Border.BottomWidth = 1;
			this.StateTabsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
			this.StateTabsCtrl.Border.LeftVisible = false;
			this.StateTabsCtrl.Border.LeftWidth = 1;
			this.StateTabsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
			this.StateTabsCtrl.Border.RightVisible = false;
			this.StateTabsCtrl.Border.RightWidth = 1;
			this.StateTabsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
			this.StateTabsCtrl.Border.TopVisible = false;
			this.StateTabsCtrl.Border.TopWidth = 1;
			this.StateTabsCtrl.Dock = System.Windows.Forms.DockStyle.Top;
			this.StateTabsCtrl.EmptySpaceWidth = -1;
			this.StateTabsCtrl.LeftScrollingBtnSize = 20;
			this.StateTabsCtrl.Location = new System.Drawing.Point(0, 0);
			this.StateTabsCtrl.Name = "StateTabsCtrl";
			this.StateTabsCtrl.RightScrollingBtnSize = 20;
			this.StateTabsCtrl.SelectedTabColor = System.Drawing.Color.WhiteSmoke;
			this.StateTabsCtrl.SelectedTabTextColor = System.Drawing.Color.Black;
			this.StateTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.StateTabsCtrl.Shadow.BottomImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage")));
			this.StateTabsCtrl.Shadow.BottomIntensity = 0;
			this.StateTabsCtrl.Shadow.BottomLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage")));
			this.StateTabsCtrl.Shadow.BottomRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage")));
			this.StateTabsCtrl.Shadow.BottomVisible = false;
			this.StateTabsCtrl.Shadow.LeftBottomImage = null;
			this.StateTabsCtrl.Shadow.LeftImage = null;
			this.StateTabsCtrl.Shadow.LeftIntensity = 0;
			this.StateTabsCtrl.Shadow.LeftTopImage = null;
			this.StateTabsCtrl.Shadow.LeftVisible = false;
			this.StateTabsCtrl.Shadow.RightBottomImage = null;
			this.StateTabsCtrl.Shadow.RightImage = null;
			this.StateTabsCtrl.Shadow.RightIntensity = 0;
			this.StateTabsCtrl.Shadow.RightTopImage = null;
			this.StateTabsCtrl.Shadow.RightVisible = false;
			this.StateTabsCtrl.Shadow.TopImage = null;
			this.StateTabsCtrl.Shadow.TopIntensity = 0;
			this.StateTabsCtrl.Shadow.TopLeftImage = null;
			this.StateTabsCtrl.Shadow.TopRightImage = null;
			this.StateTabsCtrl.Shadow.TopVisible = false;
			this.StateTabsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.StateTabsCtrl.ShadowDepth = 1;
			this.StateTabsCtrl.ShowSelectedTab = true;
			this.StateTabsCtrl.Size = new System.Drawing.Size(994, 30);
			this.StateTabsCtrl.TabIndex = 245;
			tabsState1.Image = null;
			tabsState1.ImageGrey = false;
			tabsState1.ImageMainColor = System.Drawing.Color.Transparent;
			tabsState1.ImageOpacity = 0;
			tabsState1.Name = "all";
			tabsState1.TabColor = System.Drawing.Color.LightSteelBlue;
			tabsState1.TabText = "Tout";
			tabsState1.TabText2 = "0";
			tabsState1.TabText2Color = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			tabsState1.TabText2Font = new System.Drawing.Font("Arial", 14F);
			tabsState1.TabText3 = "";
			tabsState1.TabText3Color = System.Drawing.Color.Black;
			tabsState1.TabText3Font = new System.Drawing.Font("Arial", 10F);
			tabsState1.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
			tabsState1.TabTextColor = System.Drawing.Color.Black;
			tabsState1.TabTextFont = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			tabsState1.Tag = 1;
			tabsState1.UseThisTabTextBound = false;
			tabsState1.Visible = true;
			tabsState2.Image = null;
			tabsState2.ImageGrey = false;
			tabsState2.ImageMainColor = System.Drawing.Color.Transparent;
			tabsState2.ImageOpacity = 0;
			tabsState2.Name = "current";
			tabsState2.TabColor = System.Drawing.Color.LightSteelBlue;
			tabsState2.TabText = "En cours";
			tabsState2.TabText2 = "0";
			tabsState2.TabText2Color = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			tabsState2.TabText2Font = new System.Drawing.Font("Arial", 14F);
			tabsState2.TabText3 = "";
			tabsState2.TabText3Color = System.Drawing.Color.Black;
			tabsState2.TabText3Font = new System.Drawing.Font("Arial", 10F);
			tabsState2.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
			tabsState2.TabTextColor = System.Drawing.Color.Black;
			tabsState2.TabTextFont = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			tabsState2.Tag = 2;
			tabsState2.UseThisTabTextBound = false;
			tabsState2.Visible = true;
			tabsState3.Image = null;
			tabsState3.ImageGrey = false;
			tabsState3.ImageMainColor = System.Drawing.Color.Transparent;
			tabsState3.ImageOpacity = 0;
			tabsState3.Name = "term";
			tabsState3.TabColor = System.Drawing.Color.LightSteelBlue;
			tabsState3.TabText = "A terme";
			tabsState3.TabText2 = "0";
			tabsState3.TabText2Color = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			tabsState3.TabText2Font = new System.Drawing.Font("Arial", 14F);
			tabsState3.TabText3 = "";
			tabsState3.TabText3Color = System.Drawing.Color.Black;
			tabsState3.TabText3Font = new System.Drawing.Font("Arial", 10F);
			tabsState3.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
			tabsState3.TabTextColor = System.Drawing.Color.Black;
			tabsState3.TabTextFont = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			tabsState3.Tag = 4;
			tabsState3.UseThisTabTextBound = false;
			tabsState3.Visible = true;
			this.StateTabsCtrl.Tabs.Add(tabsState1);
			this.StateTabsCtrl.Tabs.Add(tabsState2);
			this.StateTabsCtrl.Tabs.Add(tabsState3);
			this.StateTabsCtrl.TabsAlignment = SmartTabsControls.TabsCtrl.TTabsAlignment.Top;
			this.StateTabsCtrl.TabsAppearance = SmartTabsControls.TabsCtrl.TTabsAppearance.RoundedRectangle;
			this.StateTabsCtrl.TabsIndex = 0;
			this.StateTabsCtrl.TabsShadowWidth = 2;
			this.StateTabsCtrl.TabsSize = 40;
			this.StateTabsCtrl.TabStop = false;
			this.StateTabsCtrl.TabsWidth = 16;
			this.StateTabsCtrl.TextOrientation = 0;
			this.StateTabsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.StateTabsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.StateTabsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
			this.StateTabsCtrl.WebFlatAppearance.AutoTabsWidth = false;
			this.StateTabsCtrl.WebFlatAppearance.GripCount = 5;
			this.StateTabsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
			this.StateTabsCtrl.WebFlatAppearance.GripSpace = 4;
			this.StateTabsCtrl.WebFlatAppearance.GripVisible = true;
			this.StateTabsCtrl.WebFlatAppearance.ImageRect = new System.Drawing.Rectangle(5, 5, 16, 16);
			this.StateTabsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
			this.StateTabsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
			this.StateTabsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.StateTabsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 14F);
			this.StateTabsCtrl.WebFlatAppearance.OverTabText3Color = System.Drawing.Color.SteelBlue;
			this.StateTabsCtrl.WebFlatAppearance.OverTabText3Font = new System.Drawing.Font("Arial", 10F);
			this.StateTabsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
			this.StateTabsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.StateTabsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 1;
			this.StateTabsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
			this.StateTabsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.StateTabsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 14F);
			this.StateTabsCtrl.WebFlatAppearance.SelectedTabText3Color = System.Drawing.Color.Black;
			this.StateTabsCtrl.WebFlatAppearance.SelectedTabText3Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.StateTabsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
			this.StateTabsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.StateTabsCtrl.WebFlatAppearance.ShadowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.StateTabsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
			this.StateTabsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(140, 30);
			this.StateTabsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleRight;
			this.StateTabsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 125, 30);
			this.StateTabsCtrl.WebFlatAppearance.TabText3Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.StateTabsCtrl.WebFlatAppearance.TabText3Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
			this.StateTabsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.StateTabsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
			this.StateTabsCtrl.WebFlatAppearance.TabTextColor = System.Drawing.Color.Black;
			this.StateTabsCtrl.WebFlatAppearance.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.StateTabsCtrl.XDisplacement = 4;
			this.StateTabsCtrl.YDisplacement = 1;
			this.StateTabsCtrl.TabChanged += new SmartTabsControls.TabsCtrl.TabEventHandler(this.StateTabsCtrl_TabChanged);
			// 
			// modPanel1
			// 
			this.modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.modPanel1.AutoHide = false;
			this.modPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.modPanel1.Borders.BottomColor = System.Drawing.Color.Gray;
			this.modPanel1.Borders.BottomVisible = false;
			this.modPanel1.Borders.BottomWidth = 1;
			this.modPanel1.Borders.LeftColor = System.Drawing.Color.Gray;
			this.modPanel1.Borders.LeftVisible = false;
			this.modPanel1.Borders.LeftWidth = 1;
			this.modPanel1.Borders.RightColor = System.Drawing.Color.Gray;
			this.modPanel1.Borders.RightVisible = false;
			this.modPanel1.Borders.RightWidth = 1;
			this.modPanel1.Borders.TopColor = System.Drawing.Color.Gray;
			this.modPanel1.Borders.TopVisible = false;
			this.modPanel1.Borders.TopWidth = 1;
			this.modPanel1.BottomColor = System.Drawing.Color.Silver;
			this.modPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.modPanel1.Controls.Add(this.CharTabsCtrl);
			this.modPanel1.Controls.Add(this.Btn_Ok);
			this.modPanel1.Controls.Add(this.emptyCtrl1);
			this.modPanel1.Controls.Add(this.Btn_Cancel);
			this.modPanel1.Controls.Add(this.Btn_Close);
			this.modPanel1.Controls.Add(this.Btn_Print);
			this.modPanel1.Controls.Add(this.glassSeparator4);
			this.modPanel1.Controls.Add(this.Btn_Export);
			this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
			this.modPanel1.GradientBackground.Enabled = false;
			this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.modPanel1.Location = new System.Drawing.Point(0, 510);
			this.modPanel1.Name = "modPanel1";
			this.modPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.modPanel1.ShadowBottomImage = null;
			this.modPanel1.ShadowBottomIntensity = 0;
			this.modPanel1.ShadowBottomLeftImage = null;
			this.modPanel1.ShadowBottomRightImage = null;
			this.modPanel1.ShadowLeftBottomImage = null;
			this.modPanel1.ShadowLeftImage = null;
			this.modPanel1.ShadowLeftIntensity = 0;
			this.modPanel1.ShadowLeftTopImage = null;
			this.modPanel1.ShadowRightBottomImage = null;
			this.modPanel1.ShadowRightImage = null;
			this.modPanel1.ShadowRightIntensity = 0;
			this.modPanel1.ShadowRightTopImage = null;
			this.modPanel1.ShadowTopImage = null;
			this.modPanel1.ShadowTopIntensity = 0;
			this.modPanel1.ShadowTopLeftImage = null;
			this.modPanel1.ShadowTopRightImage = null;
			this.modPanel1.ShapeBackgroundColor = System.Drawing.Color.White;
			this.modPanel1.ShapeBorder = false;
			this.modPanel1.ShapeBorderColor = System.Drawing.Color.White;
			this.modPanel1.ShapeBorderWidth = 1;
			this.modPanel1.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.modPanel1.Size = new System.Drawing.Size(994, 30);
			this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.modPanel1.TabIndex = 244;
			this.modPanel1.TopColor = System.Drawing.Color.White;
			// 
			// CharTabsCtrl
			// 
			this.CharTabsCtrl.CanCollapse = false;
			this.CharTabsCtrl.CharTabIndex = 0;
			this.CharTabsCtrl.CharTabTopMargin = 5;
			this.CharTabsCtrl.CollapseBackColor = System.Drawing.Color.Gray;
			this.CharTabsCtrl.CollapseSpeed = 5;
			this.CharTabsCtrl.CollapseWidth = 20;
			this.CharTabsCtrl.ExpandBackColor = System.Drawing.Color.White;
			this.CharTabsCtrl.ExpandSpeed = 15;
			this.CharTabsCtrl.ExpandWidth = 290;
			this.CharTabsCtrl.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CharTabsCtrl.Location = new System.Drawing.Point(315, 5);
			this.CharTabsCtrl.Name = "CharTabsCtrl";
			this.CharTabsCtrl.OverTabColorLineWidth = 1;
			this.CharTabsCtrl.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
			this.CharTabsCtrl.OverTabTextColor = System.Drawing.Color.SteelBlue;
			this.CharTabsCtrl.OverTabTextFont = new System.Drawing.Font("Arial", 7F);
			this.CharTabsCtrl.SelectedTabColorLineWidth = 2;
			this.CharTabsCtrl.SelectedTabLineColor = System.Drawing.Color.Gold;
			this.CharTabsCtrl.SelectedTabTextColor = System.Drawing.Color.Black;
			this.CharTabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CharTabsCtrl.Size = new System.Drawing.Size(290, 20);
			this.CharTabsCtrl.TabIndex = 193;
			this.CharTabsCtrl.TabStop = false;
			this.CharTabsCtrl.TabTextColor = System.Drawing.Color.Black;
			this.CharTabsCtrl.TabTextFont = new System.Drawing.Font("Arial", 7F);
			this.CharTabsCtrl.Visible = false;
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
			this.Btn_Ok.Location = new System.Drawing.Point(716, 5);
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
			this.Btn_Ok.Visible = false;
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// emptyCtrl1
			// 
			this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
			this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.emptyCtrl1.Location = new System.Drawing.Point(802, 5);
			this.emptyCtrl1.Name = "emptyCtrl1";
			this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
			this.emptyCtrl1.TabIndex = 36;
			this.emptyCtrl1.Visible = false;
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
			this.Btn_Cancel.Location = new System.Drawing.Point(812, 5);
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
			this.Btn_Cancel.Visible = false;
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
			this.Btn_Close.Location = new System.Drawing.Point(898, 5);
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
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// glassSeparator4
			// 
			this.glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator4.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator4.BottomMargin = 1;
			this.glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassSeparator4.LeftMargin = 1;
			this.glassSeparator4.Location = new System.Drawing.Point(35, 5);
			this.glassSeparator4.Name = "glassSeparator4";
			this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator4.RightMargin = 1;
			this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator4.TabIndex = 211;
			this.glassSeparator4.TabStop = false;
			this.glassSeparator4.TopMargin = 1;
			this.glassSeparator4.Visible = false;
			// 
			// ItemAlarmList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(994, 540);
			this.Controls.Add(this.Btn_Renewal);
			this.Controls.Add(this.ItemListCtrl);
			this.Controls.Add(this.StateTabsCtrl);
			this.Controls.Add(this.modPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ItemAlarmList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Liste des alertes";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Menu_Report.ResumeLayout(false);
			this.modPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public string Title = "";
		public bool SelectMode=false;
		public bool DoubleClickEdit = true;
		public int Id = -1;
		public ListForm.Type ListType = ListForm.Type.List;
		bool Loading=true;
		ToolTip ToolTip_Std;
		string XmlDataBaseFieldsModel = "";
		private Components.ItemListCtrl ItemListCtrl;
		private ContextMenuStrip Menu_Report;
		private ToolStripMenuItem Menu_Report_Fich;
		private ToolStripMenuItem Menu_Report_List_Full;
		private ToolStripMenuItem Menu_Report_List_Light;
		private ToolStripMenuItem Menu_Report_List_Medium;
		private ToolStripSeparator toolStripSeparator1;
		private MiscCtrl.ModPanel modPanel1;
		private MiscCtrl.CharTabsCtrl CharTabsCtrl;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Close;
		private MiscCtrl.ImageBtn Btn_Print;
		private GlassCtrl.GlassSeparator glassSeparator4;
		private MiscCtrl.ImageBtn Btn_Export;
		private MiscCtrl.WebFlatBtn Btn_Renewal;
		private SmartTabsControls.TabsCtrl StateTabsCtrl;
	}
}
