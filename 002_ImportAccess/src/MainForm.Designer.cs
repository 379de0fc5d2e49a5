namespace ImportAccess
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Ed_SourcePath = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Ed_DestinationPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Lab_ProgressBar_Data = new System.Windows.Forms.Label();
            this.ProgressBar_Data = new System.Windows.Forms.ProgressBar();
            this.label10 = new System.Windows.Forms.Label();
            this.ProgressBar_UserFile = new System.Windows.Forms.ProgressBar();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Lab_Chrono = new MiscCtrl.LabelPlus();
            this.Timer_Chrono = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TextBox_Action = new System.Windows.Forms.TextBox();
            this.modPanel2 = new MiscCtrl.ModPanel();
            this.modPanel14 = new MiscCtrl.ModPanel();
            this.modPanel15 = new MiscCtrl.ModPanel();
            this.Btn_Start = new GlassCtrl.GlassBtn();
            this.Lab_DestinationCheck = new MiscCtrl.LabelPlus();
            this.labelPlus2 = new MiscCtrl.LabelPlus();
            this.Img_DestinationCheck = new MiscCtrl.SimpleImage();
            this.Img_SourceCheck = new MiscCtrl.SimpleImage();
            this.Btn_DestinationPath = new GlassCtrl.GlassBtn();
            this.Btn_SourcePath = new GlassCtrl.GlassBtn();
            this.Lab_SourceCheck = new MiscCtrl.LabelPlus();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ed_SourcePath
            // 
            this.Ed_SourcePath.AcceptsTab = true;
            this.Ed_SourcePath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_SourcePath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_SourcePath.Location = new System.Drawing.Point(289, 169);
            this.Ed_SourcePath.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_SourcePath.Name = "Ed_SourcePath";
            this.Ed_SourcePath.ReadOnly = true;
            this.Ed_SourcePath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_SourcePath.Size = new System.Drawing.Size(575, 22);
            this.Ed_SourcePath.TabIndex = 193;
            this.Ed_SourcePath.Text = "C:\\";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(289, 154);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(378, 14);
            this.label7.TabIndex = 194;
            this.label7.Text = "Localisation du répertoire contenant les données de Talveren Contrats v1.34";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_DestinationPath
            // 
            this.Ed_DestinationPath.AcceptsTab = true;
            this.Ed_DestinationPath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_DestinationPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_DestinationPath.Location = new System.Drawing.Point(289, 262);
            this.Ed_DestinationPath.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_DestinationPath.Name = "Ed_DestinationPath";
            this.Ed_DestinationPath.ReadOnly = true;
            this.Ed_DestinationPath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_DestinationPath.Size = new System.Drawing.Size(575, 22);
            this.Ed_DestinationPath.TabIndex = 196;
            this.Ed_DestinationPath.Text = "C:\\";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(289, 247);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(466, 28);
            this.label1.TabIndex = 197;
            this.label1.Text = "Localisation du répertoire contenant les données de PeldeNex Contrats v2.00 (ou supérieure)\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_ProgressBar_Data
            // 
            this.Lab_ProgressBar_Data.AutoSize = true;
            this.Lab_ProgressBar_Data.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_ProgressBar_Data.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ProgressBar_Data.Location = new System.Drawing.Point(17, 228);
            this.Lab_ProgressBar_Data.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ProgressBar_Data.Name = "Lab_ProgressBar_Data";
            this.Lab_ProgressBar_Data.Size = new System.Drawing.Size(50, 14);
            this.Lab_ProgressBar_Data.TabIndex = 206;
            this.Lab_ProgressBar_Data.Text = "Données";
            this.Lab_ProgressBar_Data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressBar_Data
            // 
            this.ProgressBar_Data.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ProgressBar_Data.Location = new System.Drawing.Point(17, 243);
            this.ProgressBar_Data.Name = "ProgressBar_Data";
            this.ProgressBar_Data.Size = new System.Drawing.Size(239, 10);
            this.ProgressBar_Data.TabIndex = 205;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(17, 194);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 14);
            this.label10.TabIndex = 218;
            this.label10.Text = "Dossiers";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressBar_UserFile
            // 
            this.ProgressBar_UserFile.Location = new System.Drawing.Point(17, 209);
            this.ProgressBar_UserFile.Name = "ProgressBar_UserFile";
            this.ProgressBar_UserFile.Size = new System.Drawing.Size(239, 11);
            this.ProgressBar_UserFile.TabIndex = 217;
            // 
            // FolderBrowserDialog
            // 
            this.FolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.Lab_Chrono);
            this.panel2.Location = new System.Drawing.Point(31, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(203, 188);
            this.panel2.TabIndex = 252;
            // 
            // Lab_Chrono
            // 
            this.Lab_Chrono.AllowDrop = true;
            this.Lab_Chrono.AutoSlide = false;
            this.Lab_Chrono.AutoSlideLatentTime = 200;
            this.Lab_Chrono.AutoSlideSpeed = 10;
            this.Lab_Chrono.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Chrono.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.BottomVisible = false;
            this.Lab_Chrono.Borders.BottomWidth = 1;
            this.Lab_Chrono.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.LeftVisible = false;
            this.Lab_Chrono.Borders.LeftWidth = 1;
            this.Lab_Chrono.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.RightVisible = false;
            this.Lab_Chrono.Borders.RightWidth = 1;
            this.Lab_Chrono.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Chrono.Borders.TopVisible = false;
            this.Lab_Chrono.Borders.TopWidth = 1;
            this.Lab_Chrono.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Chrono.BorderWidth = 1;
            this.Lab_Chrono.Checkable = false;
            this.Lab_Chrono.Checked = false;
            this.Lab_Chrono.CheckedText = "";
            this.Lab_Chrono.CheckedToolTip = "";
            this.Lab_Chrono.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Chrono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Lab_Chrono.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Chrono.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Chrono.GradientBackground.Enabled = false;
            this.Lab_Chrono.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Chrono.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Chrono.Image = null;
            this.Lab_Chrono.Image2TextSpacing = 0;
            this.Lab_Chrono.ImageBlink = false;
            this.Lab_Chrono.ImageBlinkInterval = 700;
            this.Lab_Chrono.LinkActive = false;
            this.Lab_Chrono.LinkFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Chrono.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Chrono.Location = new System.Drawing.Point(28, 21);
            this.Lab_Chrono.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Chrono.MiddleHorizontalLine = false;
            this.Lab_Chrono.Name = "Lab_Chrono";
            this.Lab_Chrono.ShowBottomBorder = false;
            this.Lab_Chrono.ShowLeftBorder = false;
            this.Lab_Chrono.ShowRightBorder = false;
            this.Lab_Chrono.ShowTopBorder = false;
            this.Lab_Chrono.Size = new System.Drawing.Size(148, 37);
            this.Lab_Chrono.TabIndex = 251;
            this.Lab_Chrono.Text = "00:00:00";
            this.Lab_Chrono.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Chrono.TextBlink = false;
            this.Lab_Chrono.TextBlinkInterval = 700;
            this.Lab_Chrono.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Chrono.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Chrono.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Chrono.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Chrono.TextShadowDepth = 1;
            this.Lab_Chrono.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Chrono.UnCheckedToolTip = "";
            // 
            // Timer_Chrono
            // 
            this.Timer_Chrono.Tick += new System.EventHandler(this.Timer_Chrono_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.modPanel14);
            this.panel1.Controls.Add(this.modPanel15);
            this.panel1.Location = new System.Drawing.Point(7, 333);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.panel1.Size = new System.Drawing.Size(933, 200);
            this.panel1.TabIndex = 253;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.TextBox_Action);
            this.panel3.Controls.Add(this.modPanel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel3.Size = new System.Drawing.Size(893, 200);
            this.panel3.TabIndex = 300;
            // 
            // TextBox_Action
            // 
            this.TextBox_Action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.TextBox_Action.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Action.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_Action.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.TextBox_Action.ForeColor = System.Drawing.Color.DimGray;
            this.TextBox_Action.Location = new System.Drawing.Point(0, 1);
            this.TextBox_Action.Multiline = true;
            this.TextBox_Action.Name = "TextBox_Action";
            this.TextBox_Action.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Action.Size = new System.Drawing.Size(893, 187);
            this.TextBox_Action.TabIndex = 259;
            // 
            // modPanel2
            // 
            this.modPanel2.Appearance = MiscCtrl.ModPanel.Appearances.None;
            this.modPanel2.AutoHide = false;
            this.modPanel2.BackColor = System.Drawing.Color.White;
            this.modPanel2.Borders.BottomColor = System.Drawing.Color.Gray;
            this.modPanel2.Borders.BottomVisible = false;
            this.modPanel2.Borders.BottomWidth = 1;
            this.modPanel2.Borders.LeftColor = System.Drawing.Color.Gray;
            this.modPanel2.Borders.LeftVisible = false;
            this.modPanel2.Borders.LeftWidth = 1;
            this.modPanel2.Borders.RightColor = System.Drawing.Color.Gray;
            this.modPanel2.Borders.RightVisible = false;
            this.modPanel2.Borders.RightWidth = 1;
            this.modPanel2.Borders.TopColor = System.Drawing.Color.Gray;
            this.modPanel2.Borders.TopVisible = false;
            this.modPanel2.Borders.TopWidth = 1;
            this.modPanel2.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.modPanel2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.modPanel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel2.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel2.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel2.GradientBackground.Enabled = false;
            this.modPanel2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel2.Location = new System.Drawing.Point(0, 188);
            this.modPanel2.Name = "modPanel2";
            this.modPanel2.ShadowBottomImage = null;
            this.modPanel2.ShadowBottomIntensity = 0;
            this.modPanel2.ShadowBottomLeftImage = null;
            this.modPanel2.ShadowBottomRightImage = null;
            this.modPanel2.ShadowLeftBottomImage = null;
            this.modPanel2.ShadowLeftImage = null;
            this.modPanel2.ShadowLeftIntensity = 0;
            this.modPanel2.ShadowLeftTopImage = null;
            this.modPanel2.ShadowRightBottomImage = null;
            this.modPanel2.ShadowRightImage = null;
            this.modPanel2.ShadowRightIntensity = 0;
            this.modPanel2.ShadowRightTopImage = null;
            this.modPanel2.ShadowTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel2.ShadowTopImage")));
            this.modPanel2.ShadowTopIntensity = 0;
            this.modPanel2.ShadowTopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel2.ShadowTopLeftImage")));
            this.modPanel2.ShadowTopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel2.ShadowTopRightImage")));
            this.modPanel2.ShapeBackgroundColor = System.Drawing.Color.White;
            this.modPanel2.ShapeBorder = false;
            this.modPanel2.ShapeBorderColor = System.Drawing.Color.White;
            this.modPanel2.ShapeBorderWidth = 1;
            this.modPanel2.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.modPanel2.Size = new System.Drawing.Size(893, 12);
            this.modPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel2.TabIndex = 282;
            this.modPanel2.TopColor = System.Drawing.Color.WhiteSmoke;
            // 
            // modPanel14
            // 
            this.modPanel14.Appearance = MiscCtrl.ModPanel.Appearances.None;
            this.modPanel14.AutoHide = false;
            this.modPanel14.BackColor = System.Drawing.Color.Transparent;
            this.modPanel14.Borders.BottomColor = System.Drawing.Color.Gray;
            this.modPanel14.Borders.BottomVisible = false;
            this.modPanel14.Borders.BottomWidth = 1;
            this.modPanel14.Borders.LeftColor = System.Drawing.Color.Gray;
            this.modPanel14.Borders.LeftVisible = false;
            this.modPanel14.Borders.LeftWidth = 1;
            this.modPanel14.Borders.RightColor = System.Drawing.Color.Gray;
            this.modPanel14.Borders.RightVisible = false;
            this.modPanel14.Borders.RightWidth = 1;
            this.modPanel14.Borders.TopColor = System.Drawing.Color.Gray;
            this.modPanel14.Borders.TopVisible = false;
            this.modPanel14.Borders.TopWidth = 1;
            this.modPanel14.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.modPanel14.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.modPanel14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel14.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel14.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel14.GradientBackground.Enabled = false;
            this.modPanel14.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel14.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel14.Location = new System.Drawing.Point(10, 0);
            this.modPanel14.Name = "modPanel14";
            this.modPanel14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.modPanel14.ShadowBottomImage = null;
            this.modPanel14.ShadowBottomIntensity = 0;
            this.modPanel14.ShadowBottomLeftImage = null;
            this.modPanel14.ShadowBottomRightImage = null;
            this.modPanel14.ShadowLeftBottomImage = null;
            this.modPanel14.ShadowLeftImage = null;
            this.modPanel14.ShadowLeftIntensity = 0;
            this.modPanel14.ShadowLeftTopImage = null;
            this.modPanel14.ShadowRightBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel14.ShadowRightBottomImage")));
            this.modPanel14.ShadowRightImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel14.ShadowRightImage")));
            this.modPanel14.ShadowRightIntensity = 0;
            this.modPanel14.ShadowRightTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel14.ShadowRightTopImage")));
            this.modPanel14.ShadowTopImage = null;
            this.modPanel14.ShadowTopIntensity = 0;
            this.modPanel14.ShadowTopLeftImage = null;
            this.modPanel14.ShadowTopRightImage = null;
            this.modPanel14.ShapeBackgroundColor = System.Drawing.Color.White;
            this.modPanel14.ShapeBorder = false;
            this.modPanel14.ShapeBorderColor = System.Drawing.Color.White;
            this.modPanel14.ShapeBorderWidth = 1;
            this.modPanel14.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.modPanel14.Size = new System.Drawing.Size(10, 200);
            this.modPanel14.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel14.TabIndex = 299;
            this.modPanel14.TopColor = System.Drawing.Color.WhiteSmoke;
            // 
            // modPanel15
            // 
            this.modPanel15.Appearance = MiscCtrl.ModPanel.Appearances.None;
            this.modPanel15.AutoHide = false;
            this.modPanel15.BackColor = System.Drawing.Color.White;
            this.modPanel15.Borders.BottomColor = System.Drawing.Color.Gray;
            this.modPanel15.Borders.BottomVisible = false;
            this.modPanel15.Borders.BottomWidth = 1;
            this.modPanel15.Borders.LeftColor = System.Drawing.Color.Gray;
            this.modPanel15.Borders.LeftVisible = false;
            this.modPanel15.Borders.LeftWidth = 1;
            this.modPanel15.Borders.RightColor = System.Drawing.Color.Gray;
            this.modPanel15.Borders.RightVisible = false;
            this.modPanel15.Borders.RightWidth = 1;
            this.modPanel15.Borders.TopColor = System.Drawing.Color.Gray;
            this.modPanel15.Borders.TopVisible = false;
            this.modPanel15.Borders.TopWidth = 1;
            this.modPanel15.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.modPanel15.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.modPanel15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel15.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel15.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel15.GradientBackground.Enabled = false;
            this.modPanel15.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel15.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel15.Location = new System.Drawing.Point(913, 0);
            this.modPanel15.Name = "modPanel15";
            this.modPanel15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.modPanel15.ShadowBottomImage = null;
            this.modPanel15.ShadowBottomIntensity = 0;
            this.modPanel15.ShadowBottomLeftImage = null;
            this.modPanel15.ShadowBottomRightImage = null;
            this.modPanel15.ShadowLeftBottomImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel15.ShadowLeftBottomImage")));
            this.modPanel15.ShadowLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel15.ShadowLeftImage")));
            this.modPanel15.ShadowLeftIntensity = 0;
            this.modPanel15.ShadowLeftTopImage = ((System.Drawing.Bitmap)(resources.GetObject("modPanel15.ShadowLeftTopImage")));
            this.modPanel15.ShadowRightBottomImage = null;
            this.modPanel15.ShadowRightImage = null;
            this.modPanel15.ShadowRightIntensity = 0;
            this.modPanel15.ShadowRightTopImage = null;
            this.modPanel15.ShadowTopImage = null;
            this.modPanel15.ShadowTopIntensity = 0;
            this.modPanel15.ShadowTopLeftImage = null;
            this.modPanel15.ShadowTopRightImage = null;
            this.modPanel15.ShapeBackgroundColor = System.Drawing.Color.White;
            this.modPanel15.ShapeBorder = false;
            this.modPanel15.ShapeBorderColor = System.Drawing.Color.White;
            this.modPanel15.ShapeBorderWidth = 1;
            this.modPanel15.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.modPanel15.Size = new System.Drawing.Size(10, 200);
            this.modPanel15.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel15.TabIndex = 298;
            this.modPanel15.TopColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Btn_Start
            // 
            this.Btn_Start.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_Start.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Start.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Start.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Start.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Start.BorderInnerWidth = 0;
            this.Btn_Start.BorderMargin = 15;
            this.Btn_Start.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_Start.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_Start.BorderOuterWidth = 1;
            this.Btn_Start.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Start.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_Start.BottomRound = true;
            this.Btn_Start.Checked = true;
            this.Btn_Start.CheckedToolTip = "";
            this.Btn_Start.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Start.CornerAngle = 8;
            this.Btn_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Start.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Start.DisableImage = null;
            this.Btn_Start.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Start.ForeColor = System.Drawing.Color.Green;
            this.Btn_Start.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_Start.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Start.Image")));
            this.Btn_Start.Image2TextSpacing = 5;
            this.Btn_Start.ImageBlink = false;
            this.Btn_Start.ImageBlinkInterval = 700;
            this.Btn_Start.Location = new System.Drawing.Point(15, 264);
            this.Btn_Start.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Start.Name = "Btn_Start";
            this.Btn_Start.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Start.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Start.Size = new System.Drawing.Size(241, 50);
            this.Btn_Start.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Start.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Start.SubText = "des données";
            this.Btn_Start.SubTextColor = System.Drawing.Color.Green;
            this.Btn_Start.SubTextFont = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold);
            this.Btn_Start.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Start.SubTextShadowDepth = 0;
            this.Btn_Start.TabIndex = 195;
            this.Btn_Start.TabStop = false;
            this.Btn_Start.Text = "Lancer l'importation";
            this.Btn_Start.Text2SubTextSpacing = 0;
            this.Btn_Start.TextBlink = false;
            this.Btn_Start.TextBlinkInterval = 700;
            this.Btn_Start.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Start.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Start.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Start.TextShadowDepth = 1;
            this.Btn_Start.TopColor1 = System.Drawing.Color.White;
            this.Btn_Start.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Start.TopRound = true;
            this.Btn_Start.UnCheckedToolTip = "";
            this.Btn_Start.UnChekedImage = null;
            this.Btn_Start.Click += new System.EventHandler(this.Btn_Start_Click);
            // 
            // Lab_DestinationCheck
            // 
            this.Lab_DestinationCheck.AutoSlide = false;
            this.Lab_DestinationCheck.AutoSlideLatentTime = 200;
            this.Lab_DestinationCheck.AutoSlideSpeed = 10;
            this.Lab_DestinationCheck.BackColor = System.Drawing.Color.Transparent;
            this.Lab_DestinationCheck.BorderColor = System.Drawing.Color.Gray;
            this.Lab_DestinationCheck.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_DestinationCheck.Borders.BottomVisible = false;
            this.Lab_DestinationCheck.Borders.BottomWidth = 1;
            this.Lab_DestinationCheck.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_DestinationCheck.Borders.LeftVisible = false;
            this.Lab_DestinationCheck.Borders.LeftWidth = 1;
            this.Lab_DestinationCheck.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_DestinationCheck.Borders.RightVisible = false;
            this.Lab_DestinationCheck.Borders.RightWidth = 1;
            this.Lab_DestinationCheck.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_DestinationCheck.Borders.TopVisible = false;
            this.Lab_DestinationCheck.Borders.TopWidth = 1;
            this.Lab_DestinationCheck.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_DestinationCheck.BorderWidth = 1;
            this.Lab_DestinationCheck.Checkable = false;
            this.Lab_DestinationCheck.Checked = false;
            this.Lab_DestinationCheck.CheckedText = "";
            this.Lab_DestinationCheck.CheckedToolTip = "";
            this.Lab_DestinationCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_DestinationCheck.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_DestinationCheck.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_DestinationCheck.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_DestinationCheck.GradientBackground.Enabled = false;
            this.Lab_DestinationCheck.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_DestinationCheck.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_DestinationCheck.Image = null;
            this.Lab_DestinationCheck.Image2TextSpacing = 0;
            this.Lab_DestinationCheck.ImageBlink = false;
            this.Lab_DestinationCheck.ImageBlinkInterval = 700;
            this.Lab_DestinationCheck.LinkActive = false;
            this.Lab_DestinationCheck.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_DestinationCheck.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_DestinationCheck.Location = new System.Drawing.Point(324, 287);
            this.Lab_DestinationCheck.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_DestinationCheck.MiddleHorizontalLine = false;
            this.Lab_DestinationCheck.Name = "Lab_DestinationCheck";
            this.Lab_DestinationCheck.ShowBottomBorder = false;
            this.Lab_DestinationCheck.ShowLeftBorder = false;
            this.Lab_DestinationCheck.ShowRightBorder = false;
            this.Lab_DestinationCheck.ShowTopBorder = false;
            this.Lab_DestinationCheck.Size = new System.Drawing.Size(540, 40);
            this.Lab_DestinationCheck.TabIndex = 223;
            this.Lab_DestinationCheck.Text = "Vos données sont automatiquement enregistrées dans le répertoire :";
            this.Lab_DestinationCheck.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.Lab_DestinationCheck.TextBlink = false;
            this.Lab_DestinationCheck.TextBlinkInterval = 700;
            this.Lab_DestinationCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_DestinationCheck.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_DestinationCheck.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_DestinationCheck.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_DestinationCheck.TextShadowDepth = 1;
            this.Lab_DestinationCheck.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_DestinationCheck.UnCheckedToolTip = "";
            // 
            // labelPlus2
            // 
            this.labelPlus2.AutoSlide = false;
            this.labelPlus2.AutoSlideLatentTime = 200;
            this.labelPlus2.AutoSlideSpeed = 10;
            this.labelPlus2.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomVisible = false;
            this.labelPlus2.Borders.BottomWidth = 1;
            this.labelPlus2.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.LeftVisible = false;
            this.labelPlus2.Borders.LeftWidth = 1;
            this.labelPlus2.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.RightVisible = false;
            this.labelPlus2.Borders.RightWidth = 1;
            this.labelPlus2.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.TopVisible = false;
            this.labelPlus2.Borders.TopWidth = 1;
            this.labelPlus2.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.BorderWidth = 1;
            this.labelPlus2.Checkable = false;
            this.labelPlus2.Checked = false;
            this.labelPlus2.CheckedText = "";
            this.labelPlus2.CheckedToolTip = "";
            this.labelPlus2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus2.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus2.GradientBackground.Enabled = false;
            this.labelPlus2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus2.Image = null;
            this.labelPlus2.Image2TextSpacing = 0;
            this.labelPlus2.ImageBlink = false;
            this.labelPlus2.ImageBlinkInterval = 700;
            this.labelPlus2.LinkActive = false;
            this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus2.Location = new System.Drawing.Point(289, 20);
            this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.MiddleHorizontalLine = false;
            this.labelPlus2.Name = "labelPlus2";
            this.labelPlus2.ShowBottomBorder = false;
            this.labelPlus2.ShowLeftBorder = false;
            this.labelPlus2.ShowRightBorder = false;
            this.labelPlus2.ShowTopBorder = false;
            this.labelPlus2.Size = new System.Drawing.Size(650, 110);
            this.labelPlus2.TabIndex = 53;
            this.labelPlus2.Text = resources.GetString("labelPlus2.Text");
            this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelPlus2.TextBlink = false;
            this.labelPlus2.TextBlinkInterval = 700;
            this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus2.TextShadowDepth = 1;
            this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus2.UnCheckedToolTip = "";
            // 
            // Img_DestinationCheck
            // 
            this.Img_DestinationCheck.BackColor = System.Drawing.Color.Transparent;
            this.Img_DestinationCheck.BlinkStateHideContrast = -180;
            this.Img_DestinationCheck.DisableContrast = -150;
            this.Img_DestinationCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Img_DestinationCheck.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_DestinationCheck.Image")));
            this.Img_DestinationCheck.ImageBlink = false;
            this.Img_DestinationCheck.ImageBlinkInterval = 700;
            this.Img_DestinationCheck.Location = new System.Drawing.Point(289, 285);
            this.Img_DestinationCheck.Name = "Img_DestinationCheck";
            this.Img_DestinationCheck.Opacity = 100;
            this.Img_DestinationCheck.Size = new System.Drawing.Size(31, 29);
            this.Img_DestinationCheck.TabIndex = 222;
            // 
            // Img_SourceCheck
            // 
            this.Img_SourceCheck.BackColor = System.Drawing.Color.Transparent;
            this.Img_SourceCheck.BlinkStateHideContrast = -180;
            this.Img_SourceCheck.DisableContrast = -150;
            this.Img_SourceCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Img_SourceCheck.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_SourceCheck.Image")));
            this.Img_SourceCheck.ImageBlink = false;
            this.Img_SourceCheck.ImageBlinkInterval = 700;
            this.Img_SourceCheck.Location = new System.Drawing.Point(289, 192);
            this.Img_SourceCheck.Name = "Img_SourceCheck";
            this.Img_SourceCheck.Opacity = 100;
            this.Img_SourceCheck.Size = new System.Drawing.Size(31, 29);
            this.Img_SourceCheck.TabIndex = 221;
            // 
            // Btn_DestinationPath
            // 
            this.Btn_DestinationPath.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_DestinationPath.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_DestinationPath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DestinationPath.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_DestinationPath.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_DestinationPath.BorderInnerWidth = 0;
            this.Btn_DestinationPath.BorderMargin = 15;
            this.Btn_DestinationPath.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_DestinationPath.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_DestinationPath.BorderOuterWidth = 1;
            this.Btn_DestinationPath.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_DestinationPath.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_DestinationPath.BottomRound = true;
            this.Btn_DestinationPath.Checked = true;
            this.Btn_DestinationPath.CheckedToolTip = "";
            this.Btn_DestinationPath.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_DestinationPath.CornerAngle = 0;
            this.Btn_DestinationPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_DestinationPath.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_DestinationPath.DisableImage = null;
            this.Btn_DestinationPath.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DestinationPath.ForeColor = System.Drawing.Color.Green;
            this.Btn_DestinationPath.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_DestinationPath.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_DestinationPath.Image")));
            this.Btn_DestinationPath.Image2TextSpacing = 0;
            this.Btn_DestinationPath.ImageBlink = false;
            this.Btn_DestinationPath.ImageBlinkInterval = 700;
            this.Btn_DestinationPath.Location = new System.Drawing.Point(863, 262);
            this.Btn_DestinationPath.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_DestinationPath.Name = "Btn_DestinationPath";
            this.Btn_DestinationPath.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_DestinationPath.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_DestinationPath.Size = new System.Drawing.Size(32, 22);
            this.Btn_DestinationPath.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_DestinationPath.Style = GlassCtrl.TStyle.Vista;
            this.Btn_DestinationPath.SubText = "";
            this.Btn_DestinationPath.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_DestinationPath.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DestinationPath.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_DestinationPath.SubTextShadowDepth = 0;
            this.Btn_DestinationPath.TabIndex = 220;
            this.Btn_DestinationPath.TabStop = false;
            this.Btn_DestinationPath.Text2SubTextSpacing = 0;
            this.Btn_DestinationPath.TextBlink = false;
            this.Btn_DestinationPath.TextBlinkInterval = 700;
            this.Btn_DestinationPath.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.Btn_DestinationPath.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_DestinationPath.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_DestinationPath.TextShadowDepth = 1;
            this.Btn_DestinationPath.TopColor1 = System.Drawing.Color.White;
            this.Btn_DestinationPath.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_DestinationPath.TopRound = true;
            this.Btn_DestinationPath.UnCheckedToolTip = "";
            this.Btn_DestinationPath.UnChekedImage = null;
            this.Btn_DestinationPath.Click += new System.EventHandler(this.Btn_DestinationPath_Click);
            // 
            // Btn_SourcePath
            // 
            this.Btn_SourcePath.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_SourcePath.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_SourcePath.BackColor = System.Drawing.Color.Transparent;
            this.Btn_SourcePath.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_SourcePath.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_SourcePath.BorderInnerWidth = 0;
            this.Btn_SourcePath.BorderMargin = 15;
            this.Btn_SourcePath.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_SourcePath.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_SourcePath.BorderOuterWidth = 1;
            this.Btn_SourcePath.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_SourcePath.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_SourcePath.BottomRound = true;
            this.Btn_SourcePath.Checked = true;
            this.Btn_SourcePath.CheckedToolTip = "";
            this.Btn_SourcePath.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_SourcePath.CornerAngle = 0;
            this.Btn_SourcePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SourcePath.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_SourcePath.DisableImage = null;
            this.Btn_SourcePath.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_SourcePath.ForeColor = System.Drawing.Color.Green;
            this.Btn_SourcePath.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_SourcePath.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_SourcePath.Image")));
            this.Btn_SourcePath.Image2TextSpacing = 0;
            this.Btn_SourcePath.ImageBlink = false;
            this.Btn_SourcePath.ImageBlinkInterval = 700;
            this.Btn_SourcePath.Location = new System.Drawing.Point(863, 169);
            this.Btn_SourcePath.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_SourcePath.Name = "Btn_SourcePath";
            this.Btn_SourcePath.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_SourcePath.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_SourcePath.Size = new System.Drawing.Size(32, 22);
            this.Btn_SourcePath.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_SourcePath.Style = GlassCtrl.TStyle.Vista;
            this.Btn_SourcePath.SubText = "";
            this.Btn_SourcePath.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_SourcePath.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_SourcePath.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_SourcePath.SubTextShadowDepth = 0;
            this.Btn_SourcePath.TabIndex = 219;
            this.Btn_SourcePath.TabStop = false;
            this.Btn_SourcePath.Text2SubTextSpacing = 0;
            this.Btn_SourcePath.TextBlink = false;
            this.Btn_SourcePath.TextBlinkInterval = 700;
            this.Btn_SourcePath.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.Btn_SourcePath.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_SourcePath.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_SourcePath.TextShadowDepth = 1;
            this.Btn_SourcePath.TopColor1 = System.Drawing.Color.White;
            this.Btn_SourcePath.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_SourcePath.TopRound = true;
            this.Btn_SourcePath.UnCheckedToolTip = "";
            this.Btn_SourcePath.UnChekedImage = null;
            this.Btn_SourcePath.Click += new System.EventHandler(this.Btn_SourcePath_Click);
            // 
            // Lab_SourceCheck
            // 
            this.Lab_SourceCheck.AutoSlide = false;
            this.Lab_SourceCheck.AutoSlideLatentTime = 200;
            this.Lab_SourceCheck.AutoSlideSpeed = 10;
            this.Lab_SourceCheck.BackColor = System.Drawing.Color.Transparent;
            this.Lab_SourceCheck.BorderColor = System.Drawing.Color.Gray;
            this.Lab_SourceCheck.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_SourceCheck.Borders.BottomVisible = false;
            this.Lab_SourceCheck.Borders.BottomWidth = 1;
            this.Lab_SourceCheck.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_SourceCheck.Borders.LeftVisible = false;
            this.Lab_SourceCheck.Borders.LeftWidth = 1;
            this.Lab_SourceCheck.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_SourceCheck.Borders.RightVisible = false;
            this.Lab_SourceCheck.Borders.RightWidth = 1;
            this.Lab_SourceCheck.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_SourceCheck.Borders.TopVisible = false;
            this.Lab_SourceCheck.Borders.TopWidth = 1;
            this.Lab_SourceCheck.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_SourceCheck.BorderWidth = 1;
            this.Lab_SourceCheck.Checkable = false;
            this.Lab_SourceCheck.Checked = false;
            this.Lab_SourceCheck.CheckedText = "";
            this.Lab_SourceCheck.CheckedToolTip = "";
            this.Lab_SourceCheck.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_SourceCheck.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_SourceCheck.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_SourceCheck.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_SourceCheck.GradientBackground.Enabled = false;
            this.Lab_SourceCheck.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_SourceCheck.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_SourceCheck.Image = null;
            this.Lab_SourceCheck.Image2TextSpacing = 0;
            this.Lab_SourceCheck.ImageBlink = false;
            this.Lab_SourceCheck.ImageBlinkInterval = 700;
            this.Lab_SourceCheck.LinkActive = false;
            this.Lab_SourceCheck.LinkFont = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_SourceCheck.LinkForeColor = System.Drawing.Color.CornflowerBlue;
            this.Lab_SourceCheck.Location = new System.Drawing.Point(323, 194);
            this.Lab_SourceCheck.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SourceCheck.MiddleHorizontalLine = false;
            this.Lab_SourceCheck.Name = "Lab_SourceCheck";
            this.Lab_SourceCheck.ShowBottomBorder = false;
            this.Lab_SourceCheck.ShowLeftBorder = false;
            this.Lab_SourceCheck.ShowRightBorder = false;
            this.Lab_SourceCheck.ShowTopBorder = false;
            this.Lab_SourceCheck.Size = new System.Drawing.Size(541, 44);
            this.Lab_SourceCheck.TabIndex = 51;
            this.Lab_SourceCheck.Text = "Vos données sont automatiquement enregistrées dans le répertoire :";
            this.Lab_SourceCheck.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.Lab_SourceCheck.TextBlink = false;
            this.Lab_SourceCheck.TextBlinkInterval = 700;
            this.Lab_SourceCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_SourceCheck.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_SourceCheck.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_SourceCheck.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_SourceCheck.TextShadowDepth = 1;
            this.Lab_SourceCheck.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_SourceCheck.UnCheckedToolTip = "";
            this.Lab_SourceCheck.Click += new System.EventHandler(this.Lab_SourceCheck_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(948, 545);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Btn_Start);
            this.Controls.Add(this.Lab_DestinationCheck);
            this.Controls.Add(this.ProgressBar_UserFile);
            this.Controls.Add(this.labelPlus2);
            this.Controls.Add(this.Img_DestinationCheck);
            this.Controls.Add(this.Img_SourceCheck);
            this.Controls.Add(this.ProgressBar_Data);
            this.Controls.Add(this.Btn_DestinationPath);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Btn_SourcePath);
            this.Controls.Add(this.Lab_ProgressBar_Data);
            this.Controls.Add(this.Lab_SourceCheck);
            this.Controls.Add(this.Ed_DestinationPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Ed_SourcePath);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Utilitaire de migration des données";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GlassCtrl.GlassBtn Btn_Start;
        private System.Windows.Forms.TextBox Ed_SourcePath;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Ed_DestinationPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Lab_ProgressBar_Data;
        private System.Windows.Forms.ProgressBar ProgressBar_Data;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ProgressBar ProgressBar_UserFile;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private GlassCtrl.GlassBtn Btn_SourcePath;
        private GlassCtrl.GlassBtn Btn_DestinationPath;
        private MiscCtrl.LabelPlus labelPlus2;
        private MiscCtrl.LabelPlus Lab_SourceCheck;
        private MiscCtrl.SimpleImage Img_SourceCheck;
        private MiscCtrl.SimpleImage Img_DestinationCheck;
        private MiscCtrl.LabelPlus Lab_DestinationCheck;
        private MiscCtrl.LabelPlus Lab_Chrono;
        private System.Windows.Forms.Timer Timer_Chrono;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox TextBox_Action;
        private System.Windows.Forms.Panel panel1;
        private MiscCtrl.ModPanel modPanel14;
        private MiscCtrl.ModPanel modPanel15;
        private System.Windows.Forms.Panel panel3;
        private MiscCtrl.ModPanel modPanel2;
    }
}
