namespace PeldeNex.Contrats {
	partial class RenewalContract {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenewalContract));
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Check_AlarmActive = new System.Windows.Forms.CheckBox();
			this.Lab_AnnualCost = new System.Windows.Forms.Label();
			this.cb_AlarmMonth = new MiscCtrl.NumComboBox();
			this.Check_TacitRenewal = new MiscCtrl.YesNoComboBox();
			this.Ed_AnnualCost = new MiscCtrl.NumericTextBox();
			this.DateTime_TermDate = new MiscCtrl.ModDateTimePicker();
			this.cb_LengthMonth = new MiscCtrl.NumComboBox();
			this.DateTime_StartDate = new MiscCtrl.ModDateTimePicker();
			this.modPanel1 = new MiscCtrl.ModPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.modPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ToolTip_Std
			// 
			this.ToolTip_Std.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.ToolTip_Std.ToolTipTitle = "Conseil";
			// 
			// Check_AlarmActive
			// 
			this.Check_AlarmActive.AutoSize = true;
			this.Check_AlarmActive.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Check_AlarmActive.Location = new System.Drawing.Point(53, 131);
			this.Check_AlarmActive.Name = "Check_AlarmActive";
			this.Check_AlarmActive.Size = new System.Drawing.Size(55, 18);
			this.Check_AlarmActive.TabIndex = 265;
			this.Check_AlarmActive.Text = "Alerte";
			this.Check_AlarmActive.UseVisualStyleBackColor = false;
			// 
			// Lab_AnnualCost
			// 
			this.Lab_AnnualCost.AutoSize = true;
			this.Lab_AnnualCost.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_AnnualCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_AnnualCost.Location = new System.Drawing.Point(159, 132);
			this.Lab_AnnualCost.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_AnnualCost.Name = "Lab_AnnualCost";
			this.Lab_AnnualCost.Size = new System.Drawing.Size(80, 14);
			this.Lab_AnnualCost.TabIndex = 263;
			this.Lab_AnnualCost.Text = "Montant annuel";
			this.Lab_AnnualCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cb_AlarmMonth
			// 
			this.cb_AlarmMonth.Appearance = MiscCtrl.NumComboBox.Appearances.OwnerDraw;
			this.cb_AlarmMonth.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_AlarmMonth.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cb_AlarmMonth.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cb_AlarmMonth.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_AlarmMonth.ComboBoxItemHeight = 14;
			this.cb_AlarmMonth.FirstItemText = "";
			this.cb_AlarmMonth.ForeColor = System.Drawing.Color.Black;
			this.cb_AlarmMonth.HideLabel = true;
			this.cb_AlarmMonth.ItemPlural = "";
			this.cb_AlarmMonth.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
			this.cb_AlarmMonth.ItemText = " mois";
			this.cb_AlarmMonth.Location = new System.Drawing.Point(53, 147);
			this.cb_AlarmMonth.MaxValue = 12;
			this.cb_AlarmMonth.MinValue = 1;
			this.cb_AlarmMonth.Name = "cb_AlarmMonth";
			this.cb_AlarmMonth.ReadOnly = false;
			this.cb_AlarmMonth.ReadOnlyFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_AlarmMonth.ShowFirstValue = true;
			this.cb_AlarmMonth.Size = new System.Drawing.Size(100, 20);
			this.cb_AlarmMonth.TabIndex = 261;
			this.cb_AlarmMonth.Tag = "ReadOnly";
			this.cb_AlarmMonth.Text = "Alerte";
			this.cb_AlarmMonth.ToolTipText = "";
			this.cb_AlarmMonth.Value = 2;
			this.cb_AlarmMonth.ZeroItemText = "Autre";
			// 
			// Check_TacitRenewal
			// 
			this.Check_TacitRenewal.Appearance = MiscCtrl.YesNoComboBox.Appearances.OwnerDraw;
			this.Check_TacitRenewal.Checked = true;
			this.Check_TacitRenewal.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.Check_TacitRenewal.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Check_TacitRenewal.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Check_TacitRenewal.ComboBoxItemHeight = 14;
			this.Check_TacitRenewal.CustomNoneText = "";
			this.Check_TacitRenewal.CustomNoText = "";
			this.Check_TacitRenewal.CustomYesText = "";
			this.Check_TacitRenewal.Location = new System.Drawing.Point(265, 132);
			this.Check_TacitRenewal.Name = "Check_TacitRenewal";
			this.Check_TacitRenewal.ReadOnly = false;
			this.Check_TacitRenewal.ShowNone = false;
			this.Check_TacitRenewal.Size = new System.Drawing.Size(103, 35);
			this.Check_TacitRenewal.TabIndex = 264;
			this.Check_TacitRenewal.Title = "Tacite reconduction";
			this.Check_TacitRenewal.TitleVisible = true;
			this.Check_TacitRenewal.Value = CommonType.Logical.Item.Yes;
			// 
			// Ed_AnnualCost
			// 
			this.Ed_AnnualCost.AcceptNegativeValue = true;
			this.Ed_AnnualCost.DigitsCount = 2;
			this.Ed_AnnualCost.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_AnnualCost.ForceNegativeValue = false;
			this.Ed_AnnualCost.Increment = new decimal(new int[] { 1, 0, 0, 0 });
			this.Ed_AnnualCost.Location = new System.Drawing.Point(159, 147);
			this.Ed_AnnualCost.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Ed_AnnualCost.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.Ed_AnnualCost.MinMaxEnabled = false;
			this.Ed_AnnualCost.Name = "Ed_AnnualCost";
			this.Ed_AnnualCost.Size = new System.Drawing.Size(100, 20);
			this.Ed_AnnualCost.Symbol = "€";
			this.Ed_AnnualCost.TabIndex = 262;
			this.Ed_AnnualCost.Text = "0,00 €";
			this.Ed_AnnualCost.UpDownKeyIncrement = false;
			this.Ed_AnnualCost.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// DateTime_TermDate
			// 
			this.DateTime_TermDate.CustomFormat = "d MMM yyyy";
			this.DateTime_TermDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_TermDate.ForeColor = System.Drawing.Color.Black;
			this.DateTime_TermDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTime_TermDate.HideTitle = false;
			this.DateTime_TermDate.Location = new System.Drawing.Point(268, 68);
			this.DateTime_TermDate.Name = "DateTime_TermDate";
			this.DateTime_TermDate.Nullable = false;
			this.DateTime_TermDate.ReadOnly = true;
			this.DateTime_TermDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
			this.DateTime_TermDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_TermDate.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
			this.DateTime_TermDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_TermDate.Size = new System.Drawing.Size(95, 35);
			this.DateTime_TermDate.TabIndex = 251;
			this.DateTime_TermDate.Title = "Date de fin";
			this.DateTime_TermDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
			// 
			// cb_LengthMonth
			// 
			this.cb_LengthMonth.Appearance = MiscCtrl.NumComboBox.Appearances.OwnerDraw;
			this.cb_LengthMonth.ComboBoxDrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_LengthMonth.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.cb_LengthMonth.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cb_LengthMonth.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_LengthMonth.ComboBoxItemHeight = 14;
			this.cb_LengthMonth.FirstItemText = "";
			this.cb_LengthMonth.ForeColor = System.Drawing.Color.Black;
			this.cb_LengthMonth.HideLabel = false;
			this.cb_LengthMonth.ItemPlural = "";
			this.cb_LengthMonth.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
			this.cb_LengthMonth.ItemText = " mois";
			this.cb_LengthMonth.Location = new System.Drawing.Point(162, 68);
			this.cb_LengthMonth.MaxValue = 120;
			this.cb_LengthMonth.MinValue = 1;
			this.cb_LengthMonth.Name = "cb_LengthMonth";
			this.cb_LengthMonth.ReadOnly = false;
			this.cb_LengthMonth.ReadOnlyFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_LengthMonth.ShowFirstValue = true;
			this.cb_LengthMonth.Size = new System.Drawing.Size(100, 35);
			this.cb_LengthMonth.TabIndex = 250;
			this.cb_LengthMonth.Tag = "ReadOnly";
			this.cb_LengthMonth.Text = "Durée";
			this.cb_LengthMonth.ToolTipText = "";
			this.cb_LengthMonth.Value = 2;
			this.cb_LengthMonth.ZeroItemText = "Autre";
			// 
			// DateTime_StartDate
			// 
			this.DateTime_StartDate.CustomFormat = "d MMM yyyy";
			this.DateTime_StartDate.DateFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_StartDate.ForeColor = System.Drawing.Color.Black;
			this.DateTime_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTime_StartDate.HideTitle = false;
			this.DateTime_StartDate.Location = new System.Drawing.Point(61, 67);
			this.DateTime_StartDate.Name = "DateTime_StartDate";
			this.DateTime_StartDate.Nullable = false;
			this.DateTime_StartDate.ReadOnly = false;
			this.DateTime_StartDate.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
			this.DateTime_StartDate.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_StartDate.ReadOnlyCtrlForeColor = System.Drawing.Color.WhiteSmoke;
			this.DateTime_StartDate.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_StartDate.Size = new System.Drawing.Size(95, 36);
			this.DateTime_StartDate.TabIndex = 249;
			this.DateTime_StartDate.Title = "Date de début";
			this.DateTime_StartDate.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
			// 
			// modPanel1
			// 
			this.modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.modPanel1.AutoHide = false;
			this.modPanel1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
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
			this.modPanel1.Controls.Add(this.Btn_Ok);
			this.modPanel1.Controls.Add(this.emptyCtrl1);
			this.modPanel1.Controls.Add(this.Btn_Cancel);
			this.modPanel1.Controls.Add(this.Btn_Close);
			this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
			this.modPanel1.GradientBackground.Enabled = false;
			this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.modPanel1.Location = new System.Drawing.Point(0, 548);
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
			this.modPanel1.Size = new System.Drawing.Size(685, 30);
			this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.modPanel1.TabIndex = 198;
			this.modPanel1.TopColor = System.Drawing.Color.White;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
			this.Btn_Ok.Location = new System.Drawing.Point(407, 5);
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
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Ok.SubTextShadowDepth = 0;
			this.Btn_Ok.TabIndex = 206;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = 0;
			this.Btn_Ok.TextBlink = false;
			this.Btn_Ok.TextBlinkInterval = 700;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
			this.emptyCtrl1.Location = new System.Drawing.Point(493, 5);
			this.emptyCtrl1.Name = "emptyCtrl1";
			this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
			this.emptyCtrl1.TabIndex = 208;
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
			this.Btn_Cancel.Location = new System.Drawing.Point(503, 5);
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
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Cancel.SubTextShadowDepth = 0;
			this.Btn_Cancel.TabIndex = 205;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = 0;
			this.Btn_Cancel.TextBlink = false;
			this.Btn_Cancel.TextBlinkInterval = 700;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
			this.Btn_Close.Location = new System.Drawing.Point(589, 5);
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
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 207;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.TopRound = true;
			this.Btn_Close.UnCheckedToolTip = "";
			this.Btn_Close.UnChekedImage = null;
			this.Btn_Close.Visible = false;
			// 
			// RenewalContract
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(685, 578);
			this.Controls.Add(this.cb_AlarmMonth);
			this.Controls.Add(this.Check_AlarmActive);
			this.Controls.Add(this.Check_TacitRenewal);
			this.Controls.Add(this.Lab_AnnualCost);
			this.Controls.Add(this.Ed_AnnualCost);
			this.Controls.Add(this.DateTime_TermDate);
			this.Controls.Add(this.cb_LengthMonth);
			this.Controls.Add(this.DateTime_StartDate);
			this.Controls.Add(this.modPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RenewalContract";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Reconduction d'un contrat (renouvellement)";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.modPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolTip ToolTip_Std;
		private MiscCtrl.ModPanel modPanel1;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Close;
		private MiscCtrl.NumComboBox cb_LengthMonth;
		private MiscCtrl.ModDateTimePicker DateTime_StartDate;
		private MiscCtrl.ModDateTimePicker DateTime_TermDate;
		private MiscCtrl.NumComboBox cb_AlarmMonth;
		private System.Windows.Forms.CheckBox Check_AlarmActive;
		private MiscCtrl.YesNoComboBox Check_TacitRenewal;
		private System.Windows.Forms.Label Lab_AnnualCost;
		private MiscCtrl.NumericTextBox Ed_AnnualCost;
	}
}
