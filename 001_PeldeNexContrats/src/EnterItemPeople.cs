/*
 * Edits one row of the ITEMPEOPLELIST table in a dialog, linking a person to an item with a
 * description and a comment. Callers set Id, Id_Item and PeopleType before the form loads, since
 * Enter_Load reads them. If Id is still -1, a blank row is created first and filled with the item,
 * the people type and the next list position; otherwise the existing row is opened. Ok copies the
 * controls into the row and posts it, and closing any other way deletes a row this dialog created.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DataBaseLib;
using static DataBaseLib.DB;
using PeldeNex.Contrats.Components;

namespace PeldeNex.Contrats;

public class EnterItemPeople : Form
{
	/// <summary>
	/// -1 means there is no row yet; Enter_Load then creates one and stores its key here.
	/// </summary>
	public int Id = -1;

	public int Id_Item = -1;

	public int Id_People = -1;

	public Item.Peoples.Type.Item PeopleType = Item.Peoples.Type.Item.Party1;

	/// <summary>
	/// Set when this dialog created the row, so Enter_FormClosing knows to remove it if the dialog
	/// is not confirmed.
	/// </summary>
	private bool Add = false;

	private bool Loading = true;

	private int PeopleCount = 0;

	private QueryDataSet Query_Enter = new QueryDataSet();

	private IContainer components = null;

	private Label Lab_Comment;

	private TextBox Ed_Comment;

	private ToolTip ToolTip_Std;

	private MiscCtrl.DataComboBox Cb_Description;

	private MiscCtrl.ModPanel modPanel1;

	private GlassCtrl.GlassBtn Btn_Ok;

	private MiscCtrl.EmptyCtrl emptyCtrl1;

	private GlassCtrl.GlassBtn Btn_Cancel;

	private GlassCtrl.GlassBtn Btn_Close;

	private SelectPeopleCtrl SelectPeopleCtrl;

	public EnterItemPeople()
	{
		InitializeComponent();
		GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
	}

	private void Enter_Load(object sender, EventArgs e)
	{
		if (Id == -1)
		{
			Add = true;
			Id = Tools.AddNewEmptyRecord("ITEMPEOPLELIST");
		}
		Query_Enter.Sql.Lines.Add("SELECT *");
		Query_Enter.Sql.Lines.Add("FROM [ITEMPEOPLELIST]");
		Query_Enter.Sql.Lines.Add("WHERE [ITEMPEOPLELIST].[Id]=" + Id);
		Query_Enter.Open();
		if (Add)
		{
			PeopleCount++;
			Query_Enter.SetField("Id_File", AppLib.AppData.Id_File.ToString());
			Query_Enter.SetField("Id_Item", Id_Item);
			Query_Enter.SetField("Id_People", -1);
			Query_Enter.SetField("Add_Date", DateTime.Now);
			Query_Enter.SetField("Mod_Date", DateTime.Now);
			Query_Enter.SetField("PeopleType", PeopleType);
			// Puts the new link after the item's current last position: if the last position is 3,
			// the new row gets 4.
			Query_Enter.SetField("Pos", Item.Peoples.GetLastPosInList(Id_Item) + 1);
		}
		LoadData();
		ControlsState();
		Loading = false;
	}

	private void Enter_Activated(object sender, EventArgs e)
	{
	}

	private void Enter_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Removes the placeholder row on Cancel or on a plain window close, so an unconfirmed add
		// leaves nothing behind; the query is disposed either way.
		if (DialogResult != DialogResult.OK && Add)
		{
			Item.Peoples.Delete(Id);
		}
		Query_Enter.Dispose();
	}

	private void Btn_Cancel_Click(object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
	}

	private void Btn_Ok_Click(object sender, EventArgs e)
	{
		((Control)sender).Focus();
		// SaveData runs before Post so that the edited values are in the row being written.
		SaveData();
		Query_Enter.Post();
		DialogResult = DialogResult.OK;
	}

	private void ControlsState()
	{
		// Ok stays disabled until a person is chosen. A new row starts with Id_People -1, so a
		// fresh entry cannot be confirmed without one.
		if (SelectPeopleCtrl.Id == -1)
		{
			Btn_Ok.Enabled = false;
		}
		else
		{
			Btn_Ok.Enabled = true;
		}
	}

	private void Ed_TextChanged(object sender, EventArgs e)
	{
		ControlsState();
	}

	private void LoadData()
	{
		SelectPeopleCtrl.Id = Convert.ToInt32(Query_Enter.GetField("Id_People"));
		Cb_Description.Text = Query_Enter.GetField("Description").ToString();
		Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();
	}

	private void SaveData()
	{
		Query_Enter.SetField("Id_People", SelectPeopleCtrl.Id);
		Query_Enter.SetField("Description", Cb_Description.Text);
		Query_Enter.SetField("Comment", Ed_Comment.Text);
		Query_Enter.SetField("Mod_Date", DateTime.Now);
	}

	private void SelectPeopleCtrl_Change(object sender, EventArgs e)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(EnterItemPeople));
		ToolTip_Std = new ToolTip(components);
		Lab_Comment = new Label();
		Ed_Comment = new TextBox();
		SelectPeopleCtrl = new SelectPeopleCtrl();
		modPanel1 = new MiscCtrl.ModPanel();
		Btn_Ok = new GlassCtrl.GlassBtn();
		emptyCtrl1 = new MiscCtrl.EmptyCtrl();
		Btn_Cancel = new GlassCtrl.GlassBtn();
		Btn_Close = new GlassCtrl.GlassBtn();
		Cb_Description = new MiscCtrl.DataComboBox();
		modPanel1.SuspendLayout();
		SuspendLayout();

		ToolTip_Std.ToolTipIcon = ToolTipIcon.Info;
		ToolTip_Std.ToolTipTitle = "Conseil";

		Lab_Comment.AutoSize = true;
		Lab_Comment.FlatStyle = FlatStyle.System;
		Lab_Comment.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		Lab_Comment.Location = new Point(10, 210);
		Lab_Comment.Margin = new Padding(0);
		Lab_Comment.Name = "Lab_Comment";
		Lab_Comment.Size = new Size(75, 14);
		Lab_Comment.TabIndex = 43;
		Lab_Comment.Text = "Commentaires";
		Lab_Comment.TextAlign = ContentAlignment.MiddleLeft;

		Ed_Comment.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		Ed_Comment.Location = new Point(10, 225);
		Ed_Comment.Margin = new Padding(0);
		Ed_Comment.Multiline = true;
		Ed_Comment.Name = "Ed_Comment";
		Ed_Comment.ScrollBars = ScrollBars.Vertical;
		Ed_Comment.Size = new Size(400, 60);
		Ed_Comment.TabIndex = 18;
		Ed_Comment.TextChanged += Ed_TextChanged;

		SelectPeopleCtrl.AddBtnVisible = true;
		SelectPeopleCtrl.AutoUpdateTitle = true;
		SelectPeopleCtrl.BackColor = Color.FromArgb(253, 253, 253);
		SelectPeopleCtrl.BackgroundImageLayout = ImageLayout.None;
		SelectPeopleCtrl.BorderStyle = BorderStyle.FixedSingle;
		SelectPeopleCtrl.DataColor = Color.Black;
		SelectPeopleCtrl.DataFont = new Font("Arial", 12f, FontStyle.Bold);
		SelectPeopleCtrl.DeleteBtnVisible = false;
		SelectPeopleCtrl.EditBtnVisible = true;
		SelectPeopleCtrl.Id = -1;
		SelectPeopleCtrl.Location = new Point(10, 10);
		SelectPeopleCtrl.Margin = new Padding(0);
		SelectPeopleCtrl.Name = "SelectPeopleCtrl";
		SelectPeopleCtrl.Padding = new Padding(5, 0, 5, 5);
		SelectPeopleCtrl.ReadOnly = false;
		SelectPeopleCtrl.SelectBtnVisible = true;
		SelectPeopleCtrl.Size = new Size(400, 140);
		SelectPeopleCtrl.TabIndex = 241;
		SelectPeopleCtrl.TabStop = false;
		SelectPeopleCtrl.Title = "Personne";
		SelectPeopleCtrl.SelectionChanged += Ed_TextChanged;

		modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
		modPanel1.AutoHide = false;
		modPanel1.BackColor = Color.FromArgb(235, 235, 235);
		modPanel1.Borders.BottomColor = Color.Gray;
		modPanel1.Borders.BottomVisible = false;
		modPanel1.Borders.BottomWidth = 1;
		modPanel1.Borders.LeftColor = Color.Gray;
		modPanel1.Borders.LeftVisible = false;
		modPanel1.Borders.LeftWidth = 1;
		modPanel1.Borders.RightColor = Color.Gray;
		modPanel1.Borders.RightVisible = false;
		modPanel1.Borders.RightWidth = 1;
		modPanel1.Borders.TopColor = Color.Gray;
		modPanel1.Borders.TopVisible = false;
		modPanel1.Borders.TopWidth = 1;
		modPanel1.BottomColor = Color.Silver;
		modPanel1.CompositingQuality = CompositingQuality.HighQuality;
		modPanel1.Controls.Add(Btn_Ok);
		modPanel1.Controls.Add(emptyCtrl1);
		modPanel1.Controls.Add(Btn_Cancel);
		modPanel1.Controls.Add(Btn_Close);
		modPanel1.Dock = DockStyle.Bottom;
		modPanel1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		modPanel1.GradientBackground.Color1 = Color.Blue;
		modPanel1.GradientBackground.Color2 = Color.White;
		modPanel1.GradientBackground.Enabled = false;
		modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
		modPanel1.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
		modPanel1.Location = new Point(0, 299);
		modPanel1.Name = "modPanel1";
		modPanel1.Padding = new Padding(10, 5, 10, 5);
		modPanel1.ShadowBottomImage = null;
		modPanel1.ShadowBottomIntensity = 0;
		modPanel1.ShadowBottomLeftImage = null;
		modPanel1.ShadowBottomRightImage = null;
		modPanel1.ShadowLeftBottomImage = null;
		modPanel1.ShadowLeftImage = null;
		modPanel1.ShadowLeftIntensity = 0;
		modPanel1.ShadowLeftTopImage = null;
		modPanel1.ShadowRightBottomImage = null;
		modPanel1.ShadowRightImage = null;
		modPanel1.ShadowRightIntensity = 0;
		modPanel1.ShadowRightTopImage = null;
		modPanel1.ShadowTopImage = null;
		modPanel1.ShadowTopIntensity = 0;
		modPanel1.ShadowTopLeftImage = null;
		modPanel1.ShadowTopRightImage = null;
		modPanel1.ShapeBackgroundColor = Color.White;
		modPanel1.ShapeBorder = false;
		modPanel1.ShapeBorderColor = Color.White;
		modPanel1.ShapeBorderWidth = 1;
		modPanel1.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
		modPanel1.Size = new Size(420, 30);
		modPanel1.SmoothingMode = SmoothingMode.AntiAlias;
		modPanel1.TabIndex = 239;
		modPanel1.TopColor = Color.White;

		Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
		Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
		Btn_Ok.BackColor = Color.Transparent;
		Btn_Ok.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
		Btn_Ok.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
		Btn_Ok.BorderInnerWidth = 0;
		Btn_Ok.BorderMargin = 5;
		Btn_Ok.BorderOuterColor1 = Color.White;
		Btn_Ok.BorderOuterColor2 = Color.Silver;
		Btn_Ok.BorderOuterWidth = 1;
		Btn_Ok.BottomColor1 = Color.Silver;
		Btn_Ok.BottomColor2 = Color.Gainsboro;
		Btn_Ok.BottomRound = true;
		Btn_Ok.Checked = true;
		Btn_Ok.CheckedToolTip = "";
		Btn_Ok.CompositingQuality = CompositingQuality.HighQuality;
		Btn_Ok.CornerAngle = 8;
		Btn_Ok.Cursor = Cursors.Hand;
		Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
		Btn_Ok.DisableImage = null;
		Btn_Ok.Dock = DockStyle.Right;
		Btn_Ok.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		Btn_Ok.GlowColor = Color.AliceBlue;
		Btn_Ok.Image = (Bitmap)resources.GetObject("Btn_Ok.Image");
		Btn_Ok.Image2TextSpacing = 2;
		Btn_Ok.ImageBlink = false;
		Btn_Ok.ImageBlinkInterval = 700;
		Btn_Ok.Location = new Point(142, 5);
		Btn_Ok.Margin = new Padding(10, 0, 10, 0);
		Btn_Ok.Name = "Btn_Ok";
		Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
		Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
		Btn_Ok.Padding = new Padding(10, 0, 10, 0);
		Btn_Ok.Size = new Size(86, 20);
		Btn_Ok.SmoothingMode = SmoothingMode.AntiAlias;
		Btn_Ok.Style = GlassCtrl.TStyle.Vista;
		Btn_Ok.SubText = "";
		Btn_Ok.SubTextColor = Color.Black;
		Btn_Ok.SubTextFont = new Font("Arial", 10f);
		Btn_Ok.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
		Btn_Ok.SubTextShadowDepth = 0;
		Btn_Ok.TabIndex = 206;
		Btn_Ok.TabStop = false;
		Btn_Ok.Tag = "BottomForm";
		Btn_Ok.Text = "Ok";
		Btn_Ok.Text2SubTextSpacing = 0;
		Btn_Ok.TextBlink = false;
		Btn_Ok.TextBlinkInterval = 700;
		Btn_Ok.TextImageRelation = TextImageRelation.ImageBeforeText;
		Btn_Ok.TextRendering = TextRenderingHint.ClearTypeGridFit;
		Btn_Ok.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
		Btn_Ok.TextShadowDepth = 0;
		Btn_Ok.TopColor1 = Color.WhiteSmoke;
		Btn_Ok.TopColor2 = Color.LightGray;
		Btn_Ok.TopRound = true;
		Btn_Ok.UnCheckedToolTip = "";
		Btn_Ok.UnChekedImage = null;
		Btn_Ok.Click += Btn_Ok_Click;

		emptyCtrl1.BackColor = Color.Transparent;
		emptyCtrl1.Dock = DockStyle.Right;
		emptyCtrl1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		emptyCtrl1.Location = new Point(228, 5);
		emptyCtrl1.Name = "emptyCtrl1";
		emptyCtrl1.Size = new Size(10, 20);
		emptyCtrl1.TabIndex = 208;

		Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
		Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
		Btn_Cancel.BackColor = Color.Transparent;
		Btn_Cancel.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
		Btn_Cancel.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
		Btn_Cancel.BorderInnerWidth = 0;
		Btn_Cancel.BorderMargin = 5;
		Btn_Cancel.BorderOuterColor1 = Color.White;
		Btn_Cancel.BorderOuterColor2 = Color.Silver;
		Btn_Cancel.BorderOuterWidth = 1;
		Btn_Cancel.BottomColor1 = Color.Silver;
		Btn_Cancel.BottomColor2 = Color.Gainsboro;
		Btn_Cancel.BottomRound = true;
		Btn_Cancel.Checked = true;
		Btn_Cancel.CheckedToolTip = "";
		Btn_Cancel.CompositingQuality = CompositingQuality.HighQuality;
		Btn_Cancel.CornerAngle = 8;
		Btn_Cancel.Cursor = Cursors.Hand;
		Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
		Btn_Cancel.DisableImage = null;
		Btn_Cancel.Dock = DockStyle.Right;
		Btn_Cancel.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		Btn_Cancel.GlowColor = Color.AliceBlue;
		Btn_Cancel.Image = (Bitmap)resources.GetObject("Btn_Cancel.Image");
		Btn_Cancel.Image2TextSpacing = 2;
		Btn_Cancel.ImageBlink = false;
		Btn_Cancel.ImageBlinkInterval = 700;
		Btn_Cancel.Location = new Point(238, 5);
		Btn_Cancel.Margin = new Padding(0);
		Btn_Cancel.Name = "Btn_Cancel";
		Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
		Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
		Btn_Cancel.Size = new Size(86, 20);
		Btn_Cancel.SmoothingMode = SmoothingMode.AntiAlias;
		Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
		Btn_Cancel.SubText = "";
		Btn_Cancel.SubTextColor = Color.Black;
		Btn_Cancel.SubTextFont = new Font("Arial", 10f);
		Btn_Cancel.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
		Btn_Cancel.SubTextShadowDepth = 0;
		Btn_Cancel.TabIndex = 205;
		Btn_Cancel.TabStop = false;
		Btn_Cancel.Tag = "BottomForm";
		Btn_Cancel.Text = "Annuler";
		Btn_Cancel.Text2SubTextSpacing = 0;
		Btn_Cancel.TextBlink = false;
		Btn_Cancel.TextBlinkInterval = 700;
		Btn_Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
		Btn_Cancel.TextRendering = TextRenderingHint.ClearTypeGridFit;
		Btn_Cancel.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
		Btn_Cancel.TextShadowDepth = 0;
		Btn_Cancel.TopColor1 = Color.WhiteSmoke;
		Btn_Cancel.TopColor2 = Color.LightGray;
		Btn_Cancel.TopRound = true;
		Btn_Cancel.UnCheckedToolTip = "";
		Btn_Cancel.UnChekedImage = null;
		Btn_Cancel.Click += Btn_Cancel_Click;

		Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
		Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
		Btn_Close.BackColor = Color.Transparent;
		Btn_Close.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
		Btn_Close.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
		Btn_Close.BorderInnerWidth = 0;
		Btn_Close.BorderMargin = 5;
		Btn_Close.BorderOuterColor1 = Color.White;
		Btn_Close.BorderOuterColor2 = Color.Silver;
		Btn_Close.BorderOuterWidth = 1;
		Btn_Close.BottomColor1 = Color.Silver;
		Btn_Close.BottomColor2 = Color.Gainsboro;
		Btn_Close.BottomRound = true;
		Btn_Close.Checked = true;
		Btn_Close.CheckedToolTip = "";
		Btn_Close.CompositingQuality = CompositingQuality.HighQuality;
		Btn_Close.CornerAngle = 8;
		Btn_Close.Cursor = Cursors.Hand;
		Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
		Btn_Close.DisableImage = null;
		Btn_Close.Dock = DockStyle.Right;
		Btn_Close.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		Btn_Close.GlowColor = Color.AliceBlue;
		Btn_Close.Image = (Bitmap)resources.GetObject("Btn_Close.Image");
		Btn_Close.Image2TextSpacing = 2;
		Btn_Close.ImageBlink = false;
		Btn_Close.ImageBlinkInterval = 700;
		Btn_Close.Location = new Point(324, 5);
		Btn_Close.Margin = new Padding(0);
		Btn_Close.Name = "Btn_Close";
		Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
		Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
		Btn_Close.Size = new Size(86, 20);
		Btn_Close.SmoothingMode = SmoothingMode.AntiAlias;
		Btn_Close.Style = GlassCtrl.TStyle.Vista;
		Btn_Close.SubText = "";
		Btn_Close.SubTextColor = Color.Black;
		Btn_Close.SubTextFont = new Font("Arial", 10f);
		Btn_Close.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
		Btn_Close.SubTextShadowDepth = 0;
		Btn_Close.TabIndex = 207;
		Btn_Close.TabStop = false;
		Btn_Close.Tag = "BottomForm";
		Btn_Close.Text = "Fermer";
		Btn_Close.Text2SubTextSpacing = 0;
		Btn_Close.TextBlink = false;
		Btn_Close.TextBlinkInterval = 700;
		Btn_Close.TextImageRelation = TextImageRelation.ImageBeforeText;
		Btn_Close.TextRendering = TextRenderingHint.ClearTypeGridFit;
		Btn_Close.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
		Btn_Close.TextShadowDepth = 0;
		Btn_Close.TopColor1 = Color.WhiteSmoke;
		Btn_Close.TopColor2 = Color.LightGray;
		Btn_Close.TopRound = true;
		Btn_Close.UnCheckedToolTip = "";
		Btn_Close.UnChekedImage = null;
		Btn_Close.Visible = false;

		Cb_Description.ActiveToolTip = true;
		Cb_Description.Appearance = MiscCtrl.DataComboBox.Appearances.Origin;
		Cb_Description.CanEdit = true;
		Cb_Description.ComboBoxDrawMode = DrawMode.Normal;
		Cb_Description.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
		Cb_Description.ComboBoxFlatStyle = FlatStyle.Standard;
		Cb_Description.ComboBoxFont = new Font("Arial", 8.25f);
		Cb_Description.ComboBoxItemHeight = 14;
		Cb_Description.DataBaseBuildListField = "";
		Cb_Description.DataFieldName = "ItemPeopleList_Description";
		Cb_Description.Font = new Font("Arial", 8.25f);
		Cb_Description.ForeColor = Color.Black;
		Cb_Description.HideLabel = false;
		Cb_Description.IsFlat = false;
		Cb_Description.Location = new Point(10, 165);
		Cb_Description.Name = "Cb_Description";
		Cb_Description.NoSelectionText = "Sélectionnez ...";
		Cb_Description.NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
		Cb_Description.NoSelectionVisible = false;
		Cb_Description.ReadOnly = false;
		Cb_Description.Size = new Size(400, 37);
		Cb_Description.Sorted = true;
		Cb_Description.TabIndex = 181;
		Cb_Description.Title = "Qualité du contractant";
		Cb_Description.UseFileId = true;
		Cb_Description.Change += new MiscCtrl.DataComboBox.ChangeHandler(Ed_TextChanged);

		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		BackColor = Color.WhiteSmoke;
		ClientSize = new Size(420, 329);
		Controls.Add(SelectPeopleCtrl);
		Controls.Add(modPanel1);
		Controls.Add(Cb_Description);
		Controls.Add(Lab_Comment);
		Controls.Add(Ed_Comment);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "EnterItemPeople";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Sélection d'un personne (physique ou morale)";
		Activated += Enter_Activated;
		FormClosing += Enter_FormClosing;
		Load += Enter_Load;
		modPanel1.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
