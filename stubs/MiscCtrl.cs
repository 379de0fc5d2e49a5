// Replacement for the maker's absent MiscCtrl library: the WinForms controls of both programs
// (value editors, data combos, tree pickers, custom fields, documents, journal, thumbnails,
// buttons, labels and panels). Appearance-only properties are stored and otherwise left plain.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace MiscCtrl
{
    /// <summary>Border settings of the painted controls (stored only).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BordersProperties
    {
        public Color TopColor { get; set; } = Color.Gray;
        public Color BottomColor { get; set; } = Color.Gray;
        public Color LeftColor { get; set; } = Color.Gray;
        public Color RightColor { get; set; } = Color.Gray;
        public bool TopVisible { get; set; }
        public bool BottomVisible { get; set; }
        public bool LeftVisible { get; set; }
        public bool RightVisible { get; set; }
        public int TopWidth { get; set; } = 1;
        public int BottomWidth { get; set; } = 1;
        public int LeftWidth { get; set; } = 1;
        public int RightWidth { get; set; } = 1;
    }

    // ------------------------------------------------------------------ plain containers
    public class EmptyCtrl : Control { public EmptyCtrl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); } }

    public class ShadowCtrl : Control { public ShadowCtrl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); } }

    public class PadShadowCtrl : Panel { }

    public class ModPanel : Panel
    {
        public enum Appearances { None, BottomDialogBar }
        public enum ShapeStyles { None }
        public Appearances Appearance { get; set; }
        public bool AutoHide { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BordersProperties Borders { get; } = new BordersProperties();
        public Color BottomColor { get; set; }
        public Color TopColor { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.GradientBackground GradientBackground { get; } = new Ctrls.Properties.GradientBackground();
        public CompositingQuality CompositingQuality { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public Image ShadowBottomImage { get; set; }
        public Image ShadowBottomLeftImage { get; set; }
        public Image ShadowBottomRightImage { get; set; }
        public Image ShadowLeftBottomImage { get; set; }
        public Image ShadowLeftImage { get; set; }
        public Image ShadowLeftTopImage { get; set; }
        public Image ShadowRightBottomImage { get; set; }
        public Image ShadowRightImage { get; set; }
        public Image ShadowRightTopImage { get; set; }
        public Image ShadowTopImage { get; set; }
        public Image ShadowTopLeftImage { get; set; }
        public Image ShadowTopRightImage { get; set; }
        public int ShadowBottomIntensity { get; set; }
        public int ShadowLeftIntensity { get; set; }
        public int ShadowRightIntensity { get; set; }
        public int ShadowTopIntensity { get; set; }
        public Color ShapeBackgroundColor { get; set; }
        public bool ShapeBorder { get; set; }
        public Color ShapeBorderColor { get; set; }
        public int ShapeBorderWidth { get; set; }
        public ShapeStyles ShapeStyle { get; set; }
    }

    /// <summary>A page of TreePanelsCtrl.</summary>
    public class PageContainer : Panel
    {
        public PageContainer(IContainer container) { container?.Add(this); }
        public bool Active { get; set; } = true;
        public int Level { get; set; }
        public bool MustExpand { get; set; }
    }

    /// <summary>Tree of pages on the left, the selected PageContainer shown on the right.</summary>
    public class TreePanelsCtrl : UserControl
    {
        public enum ControleType { WebFlatStringList }
        private readonly System.Windows.Forms.TreeView tree = new System.Windows.Forms.TreeView();
        private bool built;
        public List<PageContainer> Pages { get; } = new List<PageContainer>();
        public bool Active { get; set; } = true;
        public string MustExpandText { get; set; } = "";
        public ControleType SelectControleType { get; set; }
        public string SelectPage { get; set; } = "";
        public int SelectedPageIndex { get; set; }
        public Color TreeBackColor { get { return tree.BackColor; } set { tree.BackColor = value; } }
        public bool TreeExpanded { get; set; } = true;
        public bool TreeRightShadowVisible { get; set; }
        public int TreeWidth { get { return tree.Width; } set { tree.Width = value; } }

        public TreePanelsCtrl()
        {
            tree.Dock = DockStyle.Left;
            tree.HideSelection = false;
            tree.FullRowSelect = true;
            tree.ShowLines = false;
            tree.AfterSelect += (s, e) => ShowPage(e.Node.Name);
            Controls.Add(tree);
        }

        protected override void OnLoad(EventArgs e)
        {
            BuildTree();
            base.OnLoad(e);
        }

        private void BuildTree()
        {
            if (built) return;
            built = true;
            TreeNode parent = null;
            foreach (PageContainer page in Pages)
            {
                if (!page.Active) continue;
                TreeNode node = new TreeNode(page.Text) { Name = page.Name };
                if (page.Level > 0 && parent != null) parent.Nodes.Add(node);
                else { tree.Nodes.Add(node); parent = node; }
            }
            if (TreeExpanded) tree.ExpandAll();
            string first = SelectPage;
            foreach (PageContainer page in Pages) page.Visible = false;
            if (!string.IsNullOrEmpty(first)) SelectName(first);
        }

        /// <summary>Shows the page whose Name is given; an unknown name changes nothing.</summary>
        public void SelectName(string pageName)
        {
            BuildTree();
            TreeNode[] found = tree.Nodes.Find(pageName ?? "", true);
            if (found.Length > 0) tree.SelectedNode = found[0];
            else ShowPage(pageName);
        }

        private void ShowPage(string name)
        {
            PageContainer page = Pages.Find(p => p.Name == name);
            if (page == null) return;
            foreach (PageContainer p in Pages) p.Visible = p == page;
            page.BringToFront();
            SelectPage = name;
            SelectedPageIndex = Pages.IndexOf(page);
        }
    }

    // ------------------------------------------------------------------ painted buttons and labels
    /// <summary>Common painting of the flat buttons: background, image, text.</summary>
    public class FlatPaintCtrl : Control
    {
        protected bool over, pressed;
        private Image image;
        public Image Image { get { return image; } set { image = value; Invalidate(); } }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; } = new Size(-1, -1);
        public TextRenderingHint TextRendering { get; set; }
        public Color TextShadowColor { get; set; }
        public int TextShadowDepth { get; set; }

        public FlatPaintCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
        }

        protected virtual Image CurrentImage { get { return Image; } }
        protected virtual Color CurrentBackColor { get { return BackColor; } }

        protected override void OnMouseEnter(EventArgs e) { over = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { over = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = CurrentBackColor;
            if (back.A > 0) using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            int x = 2;
            Image img = CurrentImage;
            if (img != null)
            {
                Size sz = ImageSize.Width > 0 ? ImageSize : img.Size;
                int y = ImageLocation.Y != 0 ? ImageLocation.Y : Math.Max(0, (Height - sz.Height) / 2);
                int ix = ImageLocation.X != 0 ? ImageLocation.X : (string.IsNullOrEmpty(Text) ? Math.Max(0, (Width - sz.Width) / 2) : 2);
                if (Enabled) e.Graphics.DrawImage(img, new Rectangle(ix, y, sz.Width, sz.Height));
                else ControlPaint.DrawImageDisabled(e.Graphics, img, ix, y, back);
                x = ix + sz.Width + 2;
            }
            if (!string.IsNullOrEmpty(Text))
            {
                Rectangle r = new Rectangle(x, 0, Math.Max(1, Width - x - 2), Height);
                TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.VerticalCenter | (img == null ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left) | TextFormatFlags.EndEllipsis);
            }
        }
    }

    public class ImageBtn : FlatPaintCtrl
    {
        private bool isChecked;
        public Image BlinkImage { get; set; }
        public bool Checked { get { return isChecked; } set { isChecked = value; Invalidate(); } }
        public Image CheckedImage { get; set; }
        public string CheckedToolTip { get; set; } = "";
        public string UnCheckedToolTip { get; set; } = "";
        public int DisableImageAlpha { get; set; }
        public bool EnabledLeaveTimer { get; set; }
        public int ImageAlpha { get; set; }
        public bool ImageBlink { get; set; }
        public int ImageBlinkInterval { get; set; }
        public bool ImageGrey { get; set; }
        public int ImageGreyAlpha { get; set; }
        public int ImageShadowAlpha { get; set; }
        public int ImageShadowWidth { get; set; }
        public Image OverImage { get; set; }
        public int OverImageAlpha { get; set; }
        public bool OverImageGrey { get; set; }
        public int OverImageGreyAlpha { get; set; }
        public Point OverImageLocation { get; set; }
        public int OverImageShadowAlpha { get; set; }
        public int OverImageShadowWidth { get; set; }
        public Size OverImageSize { get; set; }
        public Image PressImage { get; set; }
        public int PressImageAlpha { get; set; }
        public bool PressImageGrey { get; set; }
        public int PressImageGreyAlpha { get; set; }
        public Point PressImageLocation { get; set; }
        public int PressImageShadowAlpha { get; set; }
        public int PressImageShadowWidth { get; set; }
        public Size PressImageSize { get; set; }
        public Image SecondImage { get; set; }
        public bool SecondImageBlink { get; set; }
        public int SecondImageBlinkInterval { get; set; }
        public Rectangle SecondImageRect { get; set; }
        public bool SecondImageVisible { get; set; }
        public bool StretchImage { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public bool TextBlink { get; set; }
        public int TextBlinkInterval { get; set; }
        public Color TextColor { get; set; }
        public Font TextFont { get; set; }
        public Rectangle TextRect { get; set; }
        public bool TextShape { get; set; }
        public Color TextShapeColor { get; set; }
        public Color TextShapeShadowColor { get; set; }
        public int TextShapeShadowDepth { get; set; }
        public StringTrimming TextTrimming { get; set; }

        protected override Image CurrentImage
        {
            get
            {
                if (pressed && PressImage != null) return PressImage;
                if (over && OverImage != null) return OverImage;
                if (Checked && CheckedImage != null) return CheckedImage;
                return Image;
            }
        }
    }

    public class WebFlatBtn : FlatPaintCtrl
    {
        public ContentAlignment Alignment { get; set; }
        public bool BlinkHideImage { get; set; }
        public bool BlinkImage { get; set; }
        public int BlinkInterval { get; set; }
        public bool BlinkText { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BordersProperties Borders { get; } = new BordersProperties();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BordersProperties ClickBorders { get; } = new BordersProperties();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BordersProperties OverBorders { get; } = new BordersProperties();
        public Color ClickBackColor { get; set; }
        public Image ClickImage { get; set; }
        public Point ClickImageLocation { get; set; }
        public int ClickImageOpacity { get; set; }
        public Size ClickImageSize { get; set; }
        public Color ClickTextColor { get; set; }
        public Font ClickTextFont { get; set; }
        public Point ClickTextLocation { get; set; }
        public CompositingQuality CompositingQuality { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Silver;
        public int DisabledImageGrayScale { get; set; }
        public int DisabledTextOpacity { get; set; }
        public int Image2TextSpacing { get; set; }
        public int ImageOpacity { get; set; }
        public InterpolationMode InterpolationMode { get; set; }
        public Color OverBackColor { get; set; }
        public Image OverImage { get; set; }
        public Point OverImageLocation { get; set; }
        public int OverImageOpacity { get; set; }
        public Size OverImageSize { get; set; }
        public Color OverTextColor { get; set; }
        public Font OverTextFont { get; set; }
        public Point OverTextLocation { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public string Text2 { get; set; } = "";
        public ContentAlignment Text2Alignment { get; set; }
        public Rectangle Text2Bound { get; set; }
        public Color Text2Color { get; set; }
        public Font Text2Font { get; set; }
        public TextRenderingHint Text2Rendering { get; set; }
        public Color Text2ShadowColor { get; set; }
        public int Text2ShadowDepth { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
        public Point TextLocation { get; set; }

        protected override Color CurrentBackColor
        {
            get
            {
                if (!Enabled) return DisabledBackColor;
                if (pressed && ClickBackColor.A > 0) return ClickBackColor;
                if (over && OverBackColor.A > 0) return OverBackColor;
                return BackColor;
            }
        }
        protected override Image CurrentImage { get { return over && OverImage != null ? OverImage : Image; } }
    }

    /// <summary>Update-check button of the main menu bar. The update address is the setting "UpdateUrl"
    /// (registry value under AppData.SoftwareRegKey, else the .config appSetting): a file or URL whose first
    /// line is the latest version and whose optional second line is the page offering it.</summary>
    public class UpdateVersionBtnCtrl : WebFlatBtn
    {
        public class UpdateData { public string Url { get; set; } = ""; public string Version { get; set; } = ""; }
        public UpdateData Data { get; private set; } = new UpdateData();
        public System.Threading.Thread CheckThread { get; private set; }
        public bool IsNewVersion { get; private set; }
        public event EventHandler AfterCheck;

        public UpdateVersionBtnCtrl()
        {
            Click += (s, e) => { if (IsNewVersion && Data.Url != "") CommonLib.ProcessExe.Web(Data.Url); };
        }

        /// <summary>Reads the latest version (in a thread once the button is shown) and raises AfterCheck.</summary>
        public void Check()
        {
            if (!IsHandleCreated) { Finish(Fetch()); return; }
            CheckThread = new System.Threading.Thread(() =>
            {
                UpdateData d = Fetch();
                try { BeginInvoke((Action)(() => Finish(d))); } catch (InvalidOperationException) { }
            }) { IsBackground = true };
            CheckThread.Start();
        }

        private void Finish(UpdateData d)
        {
            Data = d;
            IsNewVersion = IsNewer(d.Version, AppLib.SoftwareDesc.GetShortVersionString());
            if (IsNewVersion) Text = "Nouvelle version " + d.Version;
            AfterCheck?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The latest version and its page read from the update address; empty when unreadable.</summary>
        public static UpdateData Fetch()
        {
            UpdateData d = new UpdateData { Url = AppLib.SoftwareDesc.WebSite ?? "" };
            string address = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey, "UpdateUrl", System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"] ?? "");
            if (string.IsNullOrEmpty(address)) return d;
            try
            {
                string text;
                if (File.Exists(address)) text = File.ReadAllText(address);
                else using (System.Net.WebClient web = new System.Net.WebClient()) text = web.DownloadString(address);
                string[] lines = text.Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length > 0) d.Version = lines[0].Trim();
                if (lines.Length > 1 && lines[1].Trim() != "") d.Url = lines[1].Trim();
            }
            catch (Exception) { }
            return d;
        }

        /// <summary>True when latest is above current, compared on the components current has.</summary>
        public static bool IsNewer(string latest, string current)
        {
            Version l, c;
            if (!Version.TryParse(Pad(latest), out l) || !Version.TryParse(Pad(current), out c)) return false;
            int n = (current ?? "").Split('.').Length;
            return new Version(l.Major, n > 1 ? l.Minor : 0, n > 2 ? Math.Max(0, l.Build) : 0, n > 3 ? Math.Max(0, l.Revision) : 0)
                 > new Version(c.Major, c.Minor, Math.Max(0, c.Build), Math.Max(0, c.Revision));
        }

        private static string Pad(string v) { v = (v ?? "").Trim(); return v.Contains(".") ? v : v + ".0"; }
    }

    public class SimpleImage : Control
    {
        private Image image;
        public Image Image { get { return image; } set { image = value; Invalidate(); } }
        public int BlinkStateHideContrast { get; set; }
        public int DisableContrast { get; set; }
        public bool ImageBlink { get; set; }
        public int ImageBlinkInterval { get; set; }
        public int Opacity { get; set; } = 100;

        public SimpleImage()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (image != null) e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
        }
    }

    /// <summary>Label with link look (LinkActive) and stored chrome settings.</summary>
    public class LabelPlus : Label
    {
        private bool linkActive;
        public bool AutoSlide { get; set; }
        public int AutoSlideLatentTime { get; set; }
        public int AutoSlideSpeed { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Padding BordersMargin { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BordersProperties Borders { get; } = new BordersProperties();
        public TextImageRelation TextImageRelation { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.GradientBackground GradientBackground { get; } = new Ctrls.Properties.GradientBackground();
        public bool Checkable { get; set; }
        public bool Checked { get; set; }
        public string CheckedText { get; set; } = "";
        public string CheckedToolTip { get; set; } = "";
        public string UnCheckedToolTip { get; set; } = "";
        public int Image2TextSpacing { get; set; }
        public bool ImageBlink { get; set; }
        public int ImageBlinkInterval { get; set; }
        public Font LinkFont { get; set; }
        public Color LinkForeColor { get; set; }
        public bool MiddleHorizontalLine { get; set; }
        public bool ShowBottomBorder { get; set; }
        public bool ShowLeftBorder { get; set; }
        public bool ShowRightBorder { get; set; }
        public bool ShowTopBorder { get; set; }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }
        public bool TextBlink { get; set; }
        public int TextBlinkInterval { get; set; }
        public Padding TextMargin { get; set; }
        public TextRenderingHint TextRendering { get; set; }
        public Color TextShadowColor { get; set; }
        public int TextShadowDepth { get; set; }
        public StringTrimming TextTrimming { get; set; }

        /// <summary>A clickable link: hand cursor, and the link colour while the mouse is over it.</summary>
        public bool LinkActive
        {
            get { return linkActive; }
            set { linkActive = value; Cursor = value ? Cursors.Hand : Cursors.Default; }
        }

        private Font plainFont;
        private Color plainColor;
        protected override void OnMouseEnter(EventArgs e)
        {
            if (linkActive) { plainFont = Font; plainColor = ForeColor; if (LinkFont != null) Font = LinkFont; if (LinkForeColor.A > 0) ForeColor = LinkForeColor; }
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            if (plainFont != null) { Font = plainFont; ForeColor = plainColor; plainFont = null; }
            base.OnMouseLeave(e);
        }
    }

    /// <summary>Thin coloured bar shown under a mandatory field while it holds CheckStringValue.</summary>
    public class MandatoryFieldsCtrl : Control
    {
        private Control controlToCheck;
        public bool Check { get; set; } = true;
        public bool CheckBooleanValue { get; set; }
        public decimal CheckDecimalValue { get; set; }
        public int CheckIntegerValue { get; set; }
        public string CheckStringValue { get; set; } = "";
        public Control InfoControl { get; set; }
        public Control OkBtn { get; set; }
        public string ToolTipText { get; set; } = "";

        public Control ControlToCheck
        {
            get { return controlToCheck; }
            set
            {
                if (controlToCheck != null) controlToCheck.TextChanged -= Field_TextChanged;
                controlToCheck = value;
                if (controlToCheck != null) controlToCheck.TextChanged += Field_TextChanged;
            }
        }

        private void Field_TextChanged(object sender, EventArgs e)
        {
            if (Check) Visible = controlToCheck.Text == (CheckStringValue ?? "");
        }
    }

    public class TreeView : System.Windows.Forms.TreeView
    {
        public bool VistaStyle { get; set; }
    }

    // ------------------------------------------------------------------ titled editors
    /// <summary>A title label above an editing control.</summary>
    public class TitledCtrl : UserControl
    {
        protected readonly Label TitleLabel = new Label();

        public TitledCtrl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        protected void SetEditor(Control editor)
        {
            editor.Dock = DockStyle.Top;
            TitleLabel.Dock = DockStyle.Top;
            TitleLabel.Height = 15;
            TitleLabel.AutoEllipsis = true;
            Controls.Add(editor);
            Controls.Add(TitleLabel);
        }

        public string Title { get { return TitleLabel.Text; } set { TitleLabel.Text = value; } }
        public bool TitleVisible { get { return TitleLabel.Visible; } set { TitleLabel.Visible = value; } }
        public bool HideLabel { get { return !TitleLabel.Visible; } set { TitleLabel.Visible = !value; } }
    }

    /// <summary>Title + text box (phone, fax, e-mail, web site).</summary>
    public class TitledTextBox : TitledCtrl
    {
        protected readonly TextBox Box = new TextBox();
        public TitledTextBox()
        {
            SetEditor(Box);
            Box.TextChanged += (s, e) => OnTextChanged(e);
        }
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return Box.Text; } set { Box.Text = value ?? ""; } }
    }
    public class TextBox_Email : TitledTextBox { }
    public class TextBox_Fax : TitledTextBox { }
    public class TextBox_Phone : TitledTextBox { }
    public class TextBox_WebSite : TitledTextBox { }

    /// <summary>Title + ComboBox, with the combo settings the designers set.</summary>
    public class TitledCombo : TitledCtrl
    {
        public enum Appearances { Origin, OwnerDraw }
        protected readonly ComboBox Combo = new ComboBox();
        private bool readOnly;

        public TitledCombo() { SetEditor(Combo); }

        public Appearances Appearance { get; set; }
        public DrawMode ComboBoxDrawMode { get; set; }
        public ComboBoxStyle ComboBoxDropDownStyle { get { return Combo.DropDownStyle; } set { Combo.DropDownStyle = value; } }
        public FlatStyle ComboBoxFlatStyle { get { return Combo.FlatStyle; } set { Combo.FlatStyle = value; } }
        public Font ComboBoxFont { get { return Combo.Font; } set { Combo.Font = value; } }
        public int ComboBoxItemHeight { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Combo.Enabled = !value; } }
        public Font ReadOnlyFont { get; set; }
        public string ToolTipText { get; set; } = "";
    }

    /// <summary>Integer chooser MinValue..MaxValue; 0 shows ZeroItemText; any typed number is accepted.</summary>
    public class NumComboBox : TitledCombo
    {
        public enum ItemPosType { AfterValue }
        private int minValue, maxValue = 12, value;
        private string itemText = "", zeroItemText = "";
        private bool filling;
        public event EventHandler ValueChanged;

        public NumComboBox()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDown;
            Combo.TextChanged += (s, e) => { if (!filling) SetFromText(); };
            Fill();
        }

        public string FirstItemText { get; set; } = "";
        public bool ShowFirstValue { get; set; }
        public string ItemPlural { get; set; } = "";
        public ItemPosType ItemPos { get; set; }
        public string ItemText { get { return itemText; } set { itemText = value ?? ""; Fill(); } }
        public string ZeroItemText { get { return zeroItemText; } set { zeroItemText = value ?? ""; Fill(); } }
        public int MinValue { get { return minValue; } set { minValue = value; Fill(); } }
        public int MaxValue { get { return maxValue; } set { maxValue = value; Fill(); } }

        /// <summary>The title (the designers set it through Text).</summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return Title; } set { Title = value; } }

        /// <summary>The chosen number; a negative value clears the box and reads back as 0.</summary>
        public int Value
        {
            get { return value; }
            set
            {
                int v = value < 0 ? 0 : value;
                filling = true;
                Combo.Text = value < 0 ? "" : ItemString(v);
                filling = false;
                Change(v);
            }
        }

        private string ItemString(int v)
        {
            return v == 0 && zeroItemText != "" ? zeroItemText : v + itemText;
        }

        private void Fill()
        {
            filling = true;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            for (int i = minValue; i <= maxValue && maxValue - minValue < 10000; i++) Combo.Items.Add(ItemString(i));
            Combo.EndUpdate();
            Combo.Text = ItemString(value);
            filling = false;
        }

        private void SetFromText()
        {
            string t = Combo.Text.Trim();
            int v = 0, i = 0;
            while (i < t.Length && !char.IsDigit(t[i])) i++;
            int j = i;
            while (j < t.Length && char.IsDigit(t[j])) j++;
            if (j > i) int.TryParse(t.Substring(i, j - i), out v);
            Change(v);
        }

        private void Change(int v)
        {
            if (v == value) return;
            value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Yes / No (and None when ShowNone) chooser.</summary>
    public class YesNoComboBox : TitledCombo
    {
        private CommonType.Logical.Item value = CommonType.Logical.Item.None;
        private bool showNone, filling;
        private string yesText = "", noText = "", noneText = "";
        public event EventHandler ValueChanged;

        public YesNoComboBox()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) => { if (!filling && Combo.SelectedIndex >= 0) Change(ItemAt(Combo.SelectedIndex)); };
            Fill();
        }

        public string CustomYesText { get { return yesText; } set { yesText = value ?? ""; Fill(); } }
        public string CustomNoText { get { return noText; } set { noText = value ?? ""; Fill(); } }
        public string CustomNoneText { get { return noneText; } set { noneText = value ?? ""; Fill(); } }
        public bool ShowNone { get { return showNone; } set { showNone = value; Fill(); } }

        public CommonType.Logical.Item Value
        {
            get { return value; }
            set { Change(value); ShowValue(); }
        }

        public bool Checked
        {
            get { return value == CommonType.Logical.Item.Yes; }
            set { Value = value ? CommonType.Logical.Item.Yes : CommonType.Logical.Item.No; }
        }

        private CommonType.Logical.Item ItemAt(int index)
        {
            if (showNone) index--;
            return index < 0 ? CommonType.Logical.Item.None : index == 0 ? CommonType.Logical.Item.Yes : CommonType.Logical.Item.No;
        }

        private void Fill()
        {
            filling = true;
            Combo.Items.Clear();
            if (showNone) Combo.Items.Add(noneText);
            Combo.Items.Add(yesText != "" ? yesText : "Oui");
            Combo.Items.Add(noText != "" ? noText : "Non");
            filling = false;
            ShowValue();
        }

        private void ShowValue()
        {
            int index = value == CommonType.Logical.Item.Yes ? 0 : value == CommonType.Logical.Item.No ? 1 : -1;
            if (showNone) index++;
            filling = true;
            Combo.SelectedIndex = index;
            filling = false;
        }

        private void Change(CommonType.Logical.Item v)
        {
            if (v == value) return;
            value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Decimal editor showing the value with its currency Symbol; no clamping.</summary>
    public class NumericTextBox : TextBox
    {
        private decimal value;
        private string symbol = "";
        private int digits = 2;
        private bool formatting;
        public event EventHandler ValueChanged;

        public NumericTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
            ShowValue();
        }

        public bool AcceptNegativeValue { get; set; } = true;
        public bool ForceNegativeValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public decimal Maximum { get; set; }
        public decimal Minimum { get; set; }
        public bool MinMaxEnabled { get; set; }
        public bool UpDownKeyIncrement { get; set; }
        public int DigitsCount { get { return digits; } set { digits = value; ShowValue(); } }
        public string Symbol { get { return symbol; } set { symbol = value ?? ""; ShowValue(); } }

        public decimal Value
        {
            get { return value; }
            set { Change(value); ShowValue(); }
        }

        private void ShowValue()
        {
            formatting = true;
            Text = value.ToString("N" + Math.Max(0, digits), CultureInfo.CurrentCulture) + (symbol != "" ? " " + symbol : "");
            formatting = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!formatting)
            {
                string t = (symbol == "" ? Text : Text.Replace(symbol, "")).Replace(" ", "").Replace("\u00a0", "").Replace("\u202f", "").Trim();
                // A single ',' or '.' is the decimal separator whatever the culture.
                string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (t.Split(',', '.').Length == 2) t = t.Replace(",", sep).Replace(".", sep);
                decimal v;
                if (t == "" || t == "-") Change(0);
                else if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out v)) Change(v);
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            ShowValue();
            base.OnLeave(e);
        }

        private void Change(decimal v)
        {
            if (!AcceptNegativeValue && v < 0) v = -v;
            if (ForceNegativeValue && v > 0) v = -v;
            if (v == value) return;
            value = v;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A date that can be empty: Value is null or a DateTime.</summary>
    public class ModDateTimePicker : TitledCtrl
    {
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public event ValueChangedHandler ValueChanged;
        private readonly DateTimePicker picker = new DateTimePicker();
        private readonly TextBox readOnlyBox = new TextBox();
        private DateTime? value;
        private bool readOnly, showing;
        private string customFormat = "d MMM yyyy";
        private DateTimePickerFormat format = DateTimePickerFormat.Short;

        public ModDateTimePicker()
        {
            readOnlyBox.ReadOnly = true;
            readOnlyBox.Dock = DockStyle.Top;
            readOnlyBox.Visible = false;
            Controls.Add(readOnlyBox);
            SetEditor(picker);
            picker.ValueChanged += (s, e) => { if (!showing) Change(picker.Value.Date); };
            picker.KeyDown += (s, e) =>
            {
                if (Nullable && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) Value = null;
                else if (!value.HasValue && e.KeyCode != Keys.Tab) Change(picker.Value.Date);
            };
            // From the empty state, closing the calendar on the picker's current day gives no ValueChanged.
            picker.CloseUp += (s, e) => { if (!value.HasValue) Change(picker.Value.Date); };
            ShowValue();
        }

        public string CustomFormat { get { return customFormat; } set { customFormat = value; ShowValue(); } }
        public DateTimePickerFormat Format { get { return format; } set { format = value; ShowValue(); } }
        public Font DateFont { get { return picker.Font; } set { picker.Font = value; } }
        public bool HideTitle { get { return !TitleVisible; } set { TitleVisible = !value; } }
        public bool Nullable { get; set; } = true;
        public Color ReadOnlyCtrlBackColor { get { return readOnlyBox.BackColor; } set { readOnlyBox.BackColor = value; } }
        public Font ReadOnlyCtrlFont { get { return readOnlyBox.Font; } set { readOnlyBox.Font = value; } }
        public Color ReadOnlyCtrlForeColor { get { return readOnlyBox.ForeColor; } set { readOnlyBox.ForeColor = value; } }
        public Font ReadOnlyFont { get; set; }

        /// <summary>Read-only: the date is shown in a read-only box whose colours the caller sets.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; picker.Visible = !value; readOnlyBox.Visible = value; }
        }

        /// <summary>null (empty), or a DateTime; null and DBNull clear it.</summary>
        public object Value
        {
            get { return value.HasValue ? (object)value.Value : null; }
            set
            {
                DateTime? v = value as DateTime?;
                if (value is string && DateTime.TryParse((string)value, out DateTime d)) v = d;
                Change(v);
                ShowValue();
            }
        }

        /// <summary>The date, or DateTime.MinValue when empty.</summary>
        public DateTime Date { get { return value ?? DateTime.MinValue; } }

        private void ShowValue()
        {
            showing = true;
            if (value.HasValue)
            {
                picker.Format = format;
                picker.CustomFormat = customFormat;
                if (value.Value >= picker.MinDate && value.Value <= picker.MaxDate) picker.Value = value.Value;
                readOnlyBox.Text = format == DateTimePickerFormat.Custom ? value.Value.ToString(customFormat) : value.Value.ToShortDateString();
            }
            else
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = " ";
                readOnlyBox.Text = "";
            }
            showing = false;
        }

        private void Change(DateTime? v)
        {
            if (v == value) return;
            value = v;
            if (!showing) ShowValue();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    // ------------------------------------------------------------------ letter tabs
    /// <summary>Letter filter: "" (all) or one letter A-Z.</summary>
    public class CharTabsCtrl : UserControl
    {
        public class CharTabEventArgs : EventArgs { }
        public delegate void CharTabEventHandler(object sender, CharTabEventArgs e);
        public event CharTabEventHandler CharTabChanged;
        private const string Letters = "*ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private int index;

        public CharTabsCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public bool CanCollapse { get; set; }
        public int CharTabTopMargin { get; set; }
        public Color CollapseBackColor { get; set; }
        public int CollapseSpeed { get; set; }
        public int CollapseWidth { get; set; }
        public Color ExpandBackColor { get; set; } = Color.White;
        public int ExpandSpeed { get; set; }
        public int ExpandWidth { get; set; }
        public int OverTabColorLineWidth { get; set; }
        public Color OverTabLineColor { get; set; }
        public Color OverTabTextColor { get; set; }
        public Font OverTabTextFont { get; set; }
        public int SelectedTabColorLineWidth { get; set; } = 2;
        public Color SelectedTabLineColor { get; set; } = Color.Gold;
        public Color SelectedTabTextColor { get; set; } = Color.Black;
        public Font SelectedTabTextFont { get; set; }
        public Color TabTextColor { get; set; } = Color.Black;
        public Font TabTextFont { get; set; }

        /// <summary>Index of the selected tab: 0 = all, 1..26 = A..Z.</summary>
        public int CharTabIndex
        {
            get { return index; }
            set { index = Math.Max(0, Math.Min(Letters.Length - 1, value)); Invalidate(); }
        }

        /// <summary>The selected letter, "" for all.</summary>
        public string Char
        {
            get { return index == 0 ? "" : Letters[index].ToString(); }
            set { CharTabIndex = string.IsNullOrEmpty(value) ? 0 : Math.Max(0, Letters.IndexOf(char.ToUpperInvariant(value[0]))); }
        }

        private float TabWidth { get { return Width / (float)Letters.Length; } }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            int i = (int)(e.X / TabWidth);
            if (i >= 0 && i < Letters.Length && i != index)
            {
                CharTabIndex = i;
                CharTabChanged?.Invoke(this, new CharTabEventArgs());
            }
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ExpandBackColor);
            for (int i = 0; i < Letters.Length; i++)
            {
                RectangleF r = new RectangleF(i * TabWidth, CharTabTopMargin, TabWidth, Height - CharTabTopMargin);
                bool sel = i == index;
                Font f = (sel ? SelectedTabTextFont : TabTextFont) ?? Font;
                using (SolidBrush b = new SolidBrush(sel ? SelectedTabTextColor : TabTextColor))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    e.Graphics.DrawString(Letters[i].ToString(), f, b, r, sf);
                if (sel) using (Pen p = new Pen(SelectedTabLineColor, SelectedTabColorLineWidth)) e.Graphics.DrawLine(p, r.Left, Height - 1, r.Right, Height - 1);
            }
        }
    }

    // ------------------------------------------------------------------ pictures
    internal static class Picture
    {
        /// <summary>A copy of the picture held in data (ArgumentException when it holds none).</summary>
        internal static Image Load(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            using (Image img = Image.FromStream(ms))
                return new Bitmap(img);
        }
    }

    // ------------------------------------------------------------------ combo fed by COMBOITEMS
    /// <summary>Editable combo whose list is the COMBOITEMS column DataFieldName of the open file.</summary>
    public class DataComboBox : TitledCombo
    {
        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;
        public event EventHandler ValueChanged;

        public DataComboBox()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDown;
            Combo.TextChanged += (s, e) => { Change?.Invoke(this, e); ValueChanged?.Invoke(this, e); OnTextChanged(e); };
            Combo.DropDown += (s, e) => RefreshItems();
            // Mono opens no list while it is empty, so the list is also read when the combo is created.
            Combo.HandleCreated += (s, e) => RefreshItems();
        }

        public bool ActiveToolTip { get; set; }
        public bool CanEdit { get; set; } = true;
        public string DataBaseBuildListField { get; set; } = "";
        public string DataFieldName { get; set; } = "";
        public bool IsFlat { get; set; }
        public string NoSelectionText { get; set; } = "";
        public Color NoSelectionTextColor { get; set; }
        public bool NoSelectionVisible { get; set; }
        public bool Sorted { get { return Combo.Sorted; } set { Combo.Sorted = value; } }
        public bool UseFileId { get; set; } = true;

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return Combo.Text; } set { Combo.Text = value ?? ""; } }

        /// <summary>Reloads the list from COMBOITEMS (file AppData.Id_File); the text is kept.</summary>
        public void RefreshItems()
        {
            if (!DataBaseLib.DB.Connection.DBIsOpen() || string.IsNullOrEmpty(DataFieldName)) return;
            string text = Combo.Text;
            string[] items;
            try { items = DataBaseLib.DBComboBox.GetItems(DataFieldName, AppLib.AppData.Id_File); }
            catch (SQLiteException) { return; }
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (string item in items) if (item.Trim() != "") Combo.Items.Add(item.TrimEnd('\r'));
            Combo.EndUpdate();
            if (Combo.Text != text) Combo.Text = text;
        }
    }

    // ------------------------------------------------------------------ tree node pickers
    /// <summary>Picker of a node of a TREE_* table of the open file; Id -1 = none.</summary>
    public class SelectTreeCtrl : TitledCtrl
    {
        public delegate void SelectionChangedHandler(object sender, EventArgs e);
        public event SelectionChangedHandler SelectionChanged;
        private class Node { public int Id; public string Path = "", Text = ""; public override string ToString() { return Text; } }
        protected readonly ComboBox Combo = new ComboBox();
        private readonly string table;
        private int id = -1;
        private bool filling;

        protected SelectTreeCtrl(string table)
        {
            this.table = table;
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            SetEditor(Combo);
            Combo.DropDown += (s, e) => Reload();
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (filling || Combo.SelectedItem == null) return;
                Node n = (Node)Combo.SelectedItem;
                FullPath = n.Path;
                if (n.Id != id) { id = n.Id; SelectionChanged?.Invoke(this, EventArgs.Empty); }
            };
        }

        /// <summary>NodeFullPath of the chosen node ("" for none).</summary>
        public string FullPath { get; set; } = "";

        public int Id
        {
            get { return id; }
            set
            {
                bool changed = value != id;
                id = value;
                Reload();
                if (changed) SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Reads the nodes of the file (NodePos order, indented by level) and selects Id.</summary>
        private void Reload()
        {
            filling = true;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            Combo.Items.Add(new Node { Id = -1 });
            if (DataBaseLib.DB.Connection.DBIsOpen())
                try
                {
                    foreach (DataRow r in DataBaseLib.DB.Table("SELECT [Id], [NodeTitle], [NodeLevel], [NodeFullPath] FROM [" + table + "] WHERE [Id_File]=@p0 ORDER BY [NodePos]", AppLib.AppData.Id_File).Rows)
                        Combo.Items.Add(new Node
                        {
                            Id = Convert.ToInt32(r[0]),
                            Text = new string(' ', 3 * (r[2] == DBNull.Value ? 0 : Convert.ToInt32(r[2]))) + r[1],
                            Path = r[3].ToString()
                        });
                }
                catch (SQLiteException) { }
            Combo.EndUpdate();
            int index = 0;
            for (int i = 0; i < Combo.Items.Count; i++) if (((Node)Combo.Items[i]).Id == id) index = i;
            Combo.SelectedIndex = index;
            FullPath = ((Node)Combo.Items[index]).Path;
            filling = false;
        }
    }
    public class SelectCategoryCtrl : SelectTreeCtrl { public SelectCategoryCtrl() : base("TREE_CATEGORY") { } }
    public class SelectLocationCtrl : SelectTreeCtrl { public SelectLocationCtrl() : base("TREE_LOCATION") { } }

    // ------------------------------------------------------------------ custom fields
    /// <summary>The 12 free fields Misc01..Misc12 of "Item" or "People", labelled from CUSTOMLAB,
    /// each with its COMBOITEMS list (DataTag_MiscNN).</summary>
    public class CustomFieldsPanel : UserControl
    {
        public delegate void TextChangeHandler(object sender, EventArgs e);
        public event TextChangeHandler TextChange;
        private readonly DataComboBox[] fields = new DataComboBox[12];
        private string dataTag = "";
        private bool readOnly;

        public CustomFieldsPanel()
        {
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = new DataComboBox { Title = "Divers" + (i + 1), Height = 37, Sorted = true };
                fields[i].Change += (s, e) => TextChange?.Invoke(this, e);
                Controls.Add(fields[i]);
            }
        }

        public Padding InMargin { get; set; }
        public bool UseFileId { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; foreach (DataComboBox f in fields) f.ReadOnly = value; } }
        public string DataTag { get { return dataTag; } set { dataTag = value ?? ""; RefreshCtrl(); } }

        /// <summary>Reads the labels of the open file from CUSTOMLAB.</summary>
        public void RefreshCtrl()
        {
            for (int i = 0; i < fields.Length; i++) fields[i].DataFieldName = dataTag == "" ? "" : dataTag + "_Misc" + (i + 1).ToString("00");
            if (dataTag == "" || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            try
            {
                int idFile = DataBaseLib.DBCustomLab.UseFileId ? AppLib.AppData.Id_File : -1;
                DataTable t = DataBaseLib.DB.Table("SELECT * FROM [CUSTOMLAB] WHERE [Id_File]=@p0", idFile);
                for (int i = 0; i < fields.Length; i++)
                {
                    string col = fields[i].DataFieldName;
                    fields[i].Title = t.Rows.Count > 0 && t.Columns.Contains(col) && t.Rows[0][col].ToString() != "" ? t.Rows[0][col].ToString() : "Divers" + (i + 1);
                }
            }
            catch (SQLiteException) { }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Padding m = InMargin;
            int w = Math.Max(50, (ClientSize.Width - m.Horizontal - 10) / 2);
            for (int i = 0; i < fields.Length; i++)
                if (fields[i] != null) fields[i].SetBounds(m.Left + (i / 6) * (w + 10), m.Top + 5 + (i % 6) * 42, w, 37);
        }

        private string Get(int i) { return fields[i].Text; }
        private void Set(int i, string v) { fields[i].Text = v ?? ""; }
        public string FieldMisc01 { get { return Get(0); } set { Set(0, value); } }
        public string FieldMisc02 { get { return Get(1); } set { Set(1, value); } }
        public string FieldMisc03 { get { return Get(2); } set { Set(2, value); } }
        public string FieldMisc04 { get { return Get(3); } set { Set(3, value); } }
        public string FieldMisc05 { get { return Get(4); } set { Set(4, value); } }
        public string FieldMisc06 { get { return Get(5); } set { Set(5, value); } }
        public string FieldMisc07 { get { return Get(6); } set { Set(6, value); } }
        public string FieldMisc08 { get { return Get(7); } set { Set(7, value); } }
        public string FieldMisc09 { get { return Get(8); } set { Set(8, value); } }
        public string FieldMisc10 { get { return Get(9); } set { Set(9, value); } }
        public string FieldMisc11 { get { return Get(10); } set { Set(10, value); } }
        public string FieldMisc12 { get { return Get(11); } set { Set(11, value); } }
    }

    // ------------------------------------------------------------------ documents (GED)
    /// <summary>One kind of attached document: its table and its stored file (as ImportData stores them).</summary>
    internal class GedStore
    {
        internal readonly string Table, Caption, Filter;
        private readonly Func<string> dir;
        private readonly string prefix, ext;

        private GedStore(string table, string caption, string filter, Func<string> dir, string prefix, string ext)
        {
            Table = table; Caption = caption; Filter = filter; this.dir = dir; this.prefix = prefix; this.ext = ext;
        }

        internal static readonly GedStore Pdf = new GedStore("DOCUMENTPDF", "Documents PDF", "Documents PDF (*.pdf)|*.pdf", DataBaseLib.Location.DataPdfFilesPath, "", ".f");
        internal static readonly GedStore Images = new GedStore("DOCUMENTIMG", "Images", "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff", DataBaseLib.Location.DataImagesPath, "Doc", ".jpg");
        internal static readonly GedStore Files = new GedStore("DOCUMENTFILE", "Fichiers", "Tous les fichiers|*.*", DataBaseLib.Location.DataFilesPath, "file", ".f");

        private bool IsImage { get { return this == Images; } }

        /// <summary>Images\Doc&lt;Id&gt;.jpg, Files\file&lt;Id&gt;.f or Pdf\&lt;Id&gt;.f (zip holding the file).</summary>
        internal string FileOf(int id) { return dir() + prefix + id + ext; }

        internal DataTable List(int refId, int tag)
        {
            return DataBaseLib.DB.Table("SELECT * FROM [" + Table + "] WHERE [Id_Ref]=@p0 AND [Tag]=@p1 ORDER BY [Id]", refId, tag);
        }

        /// <summary>Stores the file path for record (tag, refId) of file idFile; returns the new row's Id.</summary>
        internal int Add(int idFile, int refId, int tag, string path)
        {
            Image img = IsImage ? Picture.Load(File.ReadAllBytes(path)) : null;
            try
            {
                int id = DataBaseLib.DB.Insert("INSERT INTO [" + Table + "] ([Id_File], [Id_Ref], [Tag], [Title], [Add_Date], [Mod_Date]) VALUES (@p0, @p1, @p2, @p3, @p4, @p4)",
                    idFile, refId, tag, System.IO.Path.GetFileNameWithoutExtension(path), DateTime.Now);
                Directory.CreateDirectory(dir());
                if (IsImage)
                {
                    img.Save(FileOf(id), ImageFormat.Jpeg);
                    DataBaseLib.DB.Exec("UPDATE [DOCUMENTIMG] SET [ImgMini]=@p0 WHERE [Id]=@p1", DataBaseLib.DBImage.GetMiniImg(img), id);
                    return id;
                }
                CompressLib.Zip.CompressFile(path, FileOf(id), 5, false);
                DataBaseLib.DB.Exec("UPDATE [" + Table + "] SET [FileName]=@p0, [FileSize]=@p1 WHERE [Id]=@p2", System.IO.Path.GetFileName(path), new FileInfo(path).Length, id);
                if (this == Files) DataBaseLib.DB.Exec("UPDATE [DOCUMENTFILE] SET [FileType]=@p0 WHERE [Id]=@p1", System.IO.Path.GetExtension(path).TrimStart('.').ToUpperInvariant(), id);
                return id;
            }
            finally { img?.Dispose(); }
        }

        /// <summary>A temporary copy of document id under its own name; "" when its file is missing.</summary>
        internal string Extract(int id)
        {
            string stored = FileOf(id);
            if (!File.Exists(stored)) return "";
            string temp = DataBaseLib.Common.DocTempDirectory();
            Directory.CreateDirectory(temp);
            if (!IsImage) return CompressLib.Zip.DecompressFile(stored, temp);
            string title = Convert.ToString(DataBaseLib.DB.Scalar("SELECT [Title] FROM [DOCUMENTIMG] WHERE [Id]=@p0", id));
            foreach (char c in System.IO.Path.GetInvalidFileNameChars()) title = title.Replace(c, '_');
            string copy = System.IO.Path.Combine(temp, (title == "" ? "Doc" + id : title) + ".jpg");
            File.Copy(stored, copy, true);
            return copy;
        }

        internal void DeleteOne(int id)
        {
            if (File.Exists(FileOf(id))) File.Delete(FileOf(id));
            DataBaseLib.DB.Command.DeleteRecord("[" + Table + "]", id);
        }

        internal void Delete(int refId, int tag)
        {
            foreach (DataRow r in List(refId, tag).Rows) DeleteOne(Convert.ToInt32(r["Id"]));
        }

        /// <summary>Copies the rows and files of record (tag, srcRefId) to record dstRefId.</summary>
        internal void Copy(int srcRefId, int dstRefId, int tag)
        {
            foreach (DataRow r in List(srcRefId, tag).Rows)
            {
                int id = Convert.ToInt32(r["Id"]), newId = DataBaseLib.DB.Tools.DuplicateRecord(Table, id);
                DataBaseLib.DB.Exec("UPDATE [" + Table + "] SET [Id_Ref]=@p0, [Add_Date]=@p1, [Mod_Date]=@p1 WHERE [Id]=@p2", dstRefId, DateTime.Now, newId);
                if (File.Exists(FileOf(id))) File.Copy(FileOf(id), FileOf(newId), true);
            }
        }
    }

    /// <summary>PDF documents of a record (DOCUMENTPDF, Pdf\&lt;Id&gt;.f).</summary>
    public static class Ged_Pdf
    {
        public static void Delete(int refId, int tag) { GedStore.Pdf.Delete(refId, tag); }
        public static void Copy(int srcRefId, int dstRefId, int tag) { GedStore.Pdf.Copy(srcRefId, dstRefId, tag); }
    }
    /// <summary>Images of a record (DOCUMENTIMG, Images\Doc&lt;Id&gt;.jpg).</summary>
    public static class Ged_Images
    {
        public static void Delete(int refId, int tag) { GedStore.Images.Delete(refId, tag); }
        public static void Copy(int srcRefId, int dstRefId, int tag) { GedStore.Images.Copy(srcRefId, dstRefId, tag); }
    }
    /// <summary>Files of a record (DOCUMENTFILE, Files\file&lt;Id&gt;.f).</summary>
    public static class Ged_Files
    {
        public static void Delete(int refId, int tag) { GedStore.Files.Delete(refId, tag); }
        public static void Copy(int srcRefId, int dstRefId, int tag) { GedStore.Files.Copy(srcRefId, dstRefId, tag); }
    }

    /// <summary>Tabs of the PDF, image and file documents of record (DataTag, Id_Ref): add, open, delete.</summary>
    public class GedTabsCtrl : UserControl
    {
        public enum Alignment { Top, Bottom }
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly GedStore[] stores = { GedStore.Pdf, GedStore.Images, GedStore.Files };
        private readonly ListView[] lists = new ListView[3];
        private readonly Button[] addButtons = new Button[3], delButtons = new Button[3];
        private readonly ImageList thumbs = new ImageList { ColorDepth = ColorDepth.Depth24Bit, ImageSize = new Size(64, 64) };
        private bool readOnly;

        public GedTabsCtrl()
        {
            for (int i = 0; i < stores.Length; i++)
            {
                int k = i;
                ListView list = lists[i] = new ListView { Dock = DockStyle.Fill, MultiSelect = false, HideSelection = false, FullRowSelect = true };
                if (stores[i] == GedStore.Images) { list.View = View.LargeIcon; list.LargeImageList = thumbs; }
                else
                {
                    list.View = View.Details;
                    list.Columns.Add("Titre", 250);
                    list.Columns.Add("Fichier", 200);
                    list.Columns.Add("Taille", 80, HorizontalAlignment.Right);
                }
                list.DoubleClick += (s, e) => OpenSelected(k);
                FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
                addButtons[i] = new Button { Text = "Ajouter...", AutoSize = true };
                addButtons[i].Click += (s, e) => AddWithDialog(k);
                Button open = new Button { Text = "Ouvrir", AutoSize = true };
                open.Click += (s, e) => OpenSelected(k);
                delButtons[i] = new Button { Text = "Supprimer", AutoSize = true };
                delButtons[i].Click += (s, e) => DeleteSelected(k);
                bar.Controls.AddRange(new Control[] { addButtons[i], open, delButtons[i] });
                TabPage page = new TabPage(stores[i].Caption);
                page.Controls.Add(list);
                page.Controls.Add(bar);
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
            ControlsState();
        }

        public int DataTag { get; set; } = -1;
        public int Id_File { get; set; } = -1;
        public int Id_Ref { get; set; } = -1;
        public Size ImageThumbsSize
        {
            get { return thumbs.ImageSize; }
            set { thumbs.ImageSize = new Size(Math.Max(16, Math.Min(256, value.Width)), Math.Max(16, Math.Min(256, value.Height))); }
        }
        public Size PdfThumbsSize { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; ControlsState(); } }
        public Alignment TabsAlignment { get { return tabs.Alignment == TabAlignment.Bottom ? Alignment.Bottom : Alignment.Top; } set { tabs.Alignment = value == Alignment.Bottom ? TabAlignment.Bottom : TabAlignment.Top; } }
        public bool TreeVisible { get; set; }

        private bool HasRecord { get { return Id_Ref != -1 && DataBaseLib.DB.Connection.DBIsOpen(); } }

        private void ControlsState()
        {
            for (int i = 0; i < stores.Length; i++) { addButtons[i].Enabled = HasRecord && !readOnly; delButtons[i].Enabled = HasRecord && !readOnly; }
        }

        /// <summary>Reloads the three lists of record (DataTag, Id_Ref); Id_Ref -1 shows nothing.</summary>
        public void RefreshData()
        {
            ControlsState();
            thumbs.Images.Clear();
            for (int i = 0; i < stores.Length; i++)
            {
                lists[i].BeginUpdate();
                lists[i].Items.Clear();
                if (HasRecord)
                    foreach (DataRow r in stores[i].List(Id_Ref, DataTag).Rows)
                    {
                        ListViewItem item = new ListViewItem(r["Title"].ToString()) { Tag = Convert.ToInt32(r["Id"]) };
                        if (stores[i] == GedStore.Images)
                        {
                            // The thumbnail is ImgMini, else (absent or unreadable, as in some imported v1.34 rows) the stored image.
                            string stored = stores[i].FileOf((int)item.Tag);
                            Image mini = ReadImage(r["ImgMini"] as byte[]) ?? (File.Exists(stored) ? ReadImage(File.ReadAllBytes(stored)) : null);
                            if (mini != null) { thumbs.Images.Add(mini); item.ImageIndex = thumbs.Images.Count - 1; }
                        }
                        else
                        {
                            item.SubItems.Add(r["FileName"].ToString());
                            item.SubItems.Add(r["FileSize"] == DBNull.Value ? "" : (Convert.ToInt64(r["FileSize"]) / 1024 + 1) + " Ko");
                        }
                        lists[i].Items.Add(item);
                    }
                lists[i].EndUpdate();
            }
        }

        private static Image ReadImage(byte[] data)
        {
            if (data == null) return null;
            try { return Picture.Load(data); }
            catch (ArgumentException) { return null; }
        }

        /// <summary>Shows the first tab that holds documents.</summary>
        public void SelectNoEmptyTab()
        {
            for (int i = 0; i < stores.Length; i++) if (lists[i].Items.Count > 0) { tabs.SelectedIndex = i; return; }
        }

        private int SelectedId(int k) { return lists[k].SelectedItems.Count > 0 ? (int)lists[k].SelectedItems[0].Tag : -1; }

        private void AddWithDialog(int k)
        {
            if (!HasRecord || readOnly) return;
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = stores[k].Filter, Multiselect = true, Title = "Ajouter : " + stores[k].Caption })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try { foreach (string f in dlg.FileNames) stores[k].Add(Id_File, Id_Ref, DataTag, f); }
                catch (Exception ex) { CommonLib.Box.Info("Erreur", ex.Message, false); }
            }
            RefreshData();
        }

        private void OpenSelected(int k)
        {
            int id = SelectedId(k);
            if (id == -1) return;
            try
            {
                string file = stores[k].Extract(id);
                if (file == "") CommonLib.Box.Info("Erreur", "Le fichier de ce document est introuvable.", false);
                else CommonLib.ProcessExe.Web(file);
            }
            catch (Exception ex) { CommonLib.Box.Info("Erreur", ex.Message, false); }
        }

        private void DeleteSelected(int k)
        {
            int id = SelectedId(k);
            if (id == -1 || readOnly) return;
            if (!CommonLib.Dialog.ConfirmMsg("Confirmation", "Souhaitez-vous supprimer le document sélectionné ?")) return;
            stores[k].DeleteOne(id);
            RefreshData();
        }
    }

    // ------------------------------------------------------------------ journal
    /// <summary>The EVENTJOURNAL entries of record RefId: add, edit, delete.</summary>
    public class EventJournalListCtrl : UserControl
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly Button btnAdd = new Button { Text = "Ajouter...", AutoSize = true };
        private readonly Button btnEdit = new Button { Text = "Modifier...", AutoSize = true };
        private readonly Button btnDelete = new Button { Text = "Supprimer", AutoSize = true };

        public EventJournalListCtrl()
        {
            list.Columns.Add("Date", 110);
            list.Columns.Add("Événement", 500);
            list.SelectedIndexChanged += (s, e) => ControlsState();
            list.DoubleClick += (s, e) => { if (DoubleClickEdit) EditWithDialog(); };
            btnAdd.Click += (s, e) => AddWithDialog();
            btnEdit.Click += (s, e) => EditWithDialog();
            btnDelete.Click += (s, e) => DeleteSelected();
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            bar.Controls.AddRange(new Control[] { btnAdd, btnEdit, btnDelete });
            Controls.Add(list);
            Controls.Add(bar);
            ControlsState();
        }

        public string AdjustedColumnSize { get; set; } = "";
        public string AlphaCharFilter { get; set; } = "";
        public Control ControlAdd { get; set; }
        public Control ControlDelete { get; set; }
        public Control ControlEdit { get; set; }
        public Control ControlPrintFich { get; set; }
        public Control ControlPrintList { get; set; }
        public bool DoubleClickEdit { get; set; } = true;
        public bool EnableSortColumns { get; set; }
        public string QueryList { get; set; }
        public int RefId { get; set; } = -1;
        public Font RowHeaderFont { get; set; }
        public int RowHeaderHeight { get; set; }
        public Font RowsFont { get { return list.Font; } set { if (value != null) list.Font = value; } }
        public int RowsHeight { get; set; }
        public string SearchKeyWord { get; set; }
        public string SearchKeyWordFieldsList { get; set; }
        public bool SelectMode { get; set; }
        public bool ShadowTopVisible { get; set; }
        public bool ShowContextMenuStrip { get; set; }
        public string SortFieldsList { get; set; }
        public string[] VisibleColumns { get; set; }

        /// <summary>Id of the selected entry (-1 none); setting it selects that entry.</summary>
        public int Id
        {
            get { foreach (ListViewItem i in list.Items) if (i.Selected) return (int)i.Tag; return -1; }
            set { foreach (ListViewItem i in list.Items) i.Selected = (int)i.Tag == value; }
        }

        private bool HasRecord { get { return RefId != -1 && DataBaseLib.DB.Connection.DBIsOpen(); } }

        private void ControlsState()
        {
            btnAdd.Enabled = HasRecord;
            btnEdit.Enabled = btnDelete.Enabled = HasRecord && Id != -1;
        }

        public void CreateDataSet() { }

        /// <summary>Reloads the entries of RefId (latest first) and selects selectId.</summary>
        public void RefreshList(int selectId)
        {
            list.BeginUpdate();
            list.Items.Clear();
            if (HasRecord)
                foreach (DataRow r in DataBaseLib.DB.Table("SELECT [Id], [EventDate], [EventDesc] FROM [EVENTJOURNAL] WHERE [Id_Ref]=@p0 ORDER BY [EventDate] DESC, [Id] DESC", RefId).Rows)
                {
                    ListViewItem item = new ListViewItem(r[1] is DateTime ? ((DateTime)r[1]).ToShortDateString() : r[1].ToString()) { Tag = Convert.ToInt32(r[0]) };
                    item.SubItems.Add(r[2].ToString().Replace("\r\n", " ").Replace("\n", " "));
                    list.Items.Add(item);
                }
            list.EndUpdate();
            Id = selectId;
            ControlsState();
        }

        private void AddWithDialog()
        {
            if (!HasRecord) return;
            DateTime date = DateTime.Today; string desc = "";
            if (EditDialog(ref date, ref desc))
                RefreshList(DataBaseLib.DB.Insert("INSERT INTO [EVENTJOURNAL] ([Id_File], [Id_Ref], [EventDate], [EventDesc], [Add_Date], [Mod_Date]) VALUES (@p0, @p1, @p2, @p3, @p4, @p4)",
                                                  AppLib.AppData.Id_File, RefId, date, desc, DateTime.Now));
        }

        private void EditWithDialog()
        {
            int id = Id;
            if (id == -1 || !HasRecord) return;
            DataTable t = DataBaseLib.DB.Table("SELECT [EventDate], [EventDesc] FROM [EVENTJOURNAL] WHERE [Id]=@p0", id);
            if (t.Rows.Count == 0) return;
            DateTime date = t.Rows[0][0] is DateTime ? (DateTime)t.Rows[0][0] : DateTime.Today;
            string desc = t.Rows[0][1].ToString();
            if (!EditDialog(ref date, ref desc)) return;
            DataBaseLib.DB.Exec("UPDATE [EVENTJOURNAL] SET [EventDate]=@p0, [EventDesc]=@p1, [Mod_Date]=@p2 WHERE [Id]=@p3", date, desc, DateTime.Now, id);
            RefreshList(id);
        }

        private void DeleteSelected()
        {
            int id = Id;
            if (id == -1) return;
            if (!CommonLib.Dialog.ConfirmMsg("Confirmation", "Souhaitez-vous supprimer l'événement sélectionné ?")) return;
            DataBaseLib.DB.Command.DeleteRecord("[EVENTJOURNAL]", id);
            RefreshList(-1);
        }

        private bool EditDialog(ref DateTime date, ref string desc)
        {
            using (Form f = new Form { Text = "Journal", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(420, 230), MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                DateTimePicker dtp = new DateTimePicker { Location = new Point(10, 10), Width = 150, Format = DateTimePickerFormat.Short, Value = date };
                TextBox box = new TextBox { Location = new Point(10, 40), Size = new Size(400, 145), Multiline = true, ScrollBars = ScrollBars.Vertical, Text = desc };
                Button ok = new Button { Text = "Ok", DialogResult = DialogResult.OK, Location = new Point(250, 195) };
                Button cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(335, 195) };
                f.Controls.AddRange(new Control[] { dtp, box, ok, cancel });
                f.AcceptButton = null; f.CancelButton = cancel;
                if (f.ShowDialog(this) != DialogResult.OK) return false;
                date = dtp.Value.Date; desc = box.Text;
                return true;
            }
        }
    }

    // ------------------------------------------------------------------ saved queries
    /// <summary>Editor of the saved criteria (field alias + starting text), kept through BDObject under
    /// (AppData.Id_File, DataTagName, "Query") as &lt;Columns&gt;&lt;Column name='alias'&gt;&lt;Value&gt;text&lt;/Value&gt;&lt;/Column&gt;...</summary>
    public class EnterQueryListCtrl : UserControl
    {
        public delegate void ChangedEventHandler(object sender, EventArgs e);
        public event ChangedEventHandler Changed;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, AllowUserToDeleteRows = true, RowHeadersWidth = 24, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly DataGridViewComboBoxColumn fieldColumn = new DataGridViewComboBoxColumn { HeaderText = "Champ", DisplayMember = "Value", ValueMember = "Key" };
        private string xmlFields = "";
        private List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        private bool loading;

        public EnterQueryListCtrl()
        {
            grid.Columns.Add(fieldColumn);
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Commence par" });
            grid.CellValueChanged += (s, e) => { if (!loading) Changed?.Invoke(this, EventArgs.Empty); };
            grid.UserDeletedRow += (s, e) => { if (!loading) Changed?.Invoke(this, EventArgs.Empty); };
            grid.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(grid);
        }

        public string DataTagName { get; set; } = "";
        public string DefaultValue { get; set; } = "";
        public string ObjAttribute { get; set; } = "";
        public string SqlFromCommandString { get; set; } = "";
        public string XmlQueryString { get; set; } = "";

        /// <summary>The fields model (ItemFields.xml): the choosable fields are its Name aliases (Title shown when present).</summary>
        public string XmlFieldsDataSetString
        {
            get { return xmlFields; }
            set
            {
                xmlFields = value ?? "";
                fields = new List<KeyValuePair<string, string>>();
                foreach (XmlElement e in XmlLib.Doc.Children(XmlLib.Doc.Parse(xmlFields)))
                {
                    string name = XmlLib.Doc.Prop(e, "Name"), title = XmlLib.Doc.Prop(e, "Title");
                    if (name != "" && XmlLib.Doc.Prop(e, "Sql") != "") fields.Add(new KeyValuePair<string, string>(name, title != "" ? title : name));
                }
                fieldColumn.DataSource = fields;
                // Mono gives the column's list to the cells made later only: the grid's new row gets it here.
                foreach (DataGridViewRow r in grid.Rows) ((DataGridViewComboBoxCell)r.Cells[0]).DataSource = fields;
            }
        }

        private string Key { get { return string.IsNullOrEmpty(ObjAttribute) ? "Query" : ObjAttribute; } }
        // Mono's combo cell keeps the shown title as its value: it is turned back into the field's name.
        private string FieldKey(string v) { foreach (KeyValuePair<string, string> f in fields) if (f.Value == v) return f.Key; return v; }

        /// <summary>Reads the saved criteria of the open file.</summary>
        public void LoadData()
        {
            XmlQueryString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, DataTagName, Key, DefaultValue ?? "");
            loading = true;
            grid.Rows.Clear();
            foreach (string name in XmlLib.DataModel.GetNameList(XmlQueryString))
                if (fields.Exists(f => f.Key == name)) grid.Rows.Add(name, XmlLib.DataModel.GetData(XmlQueryString, name, "Value"));
            loading = false;
        }

        /// <summary>Writes the criteria of the grid for the open file.</summary>
        public void SaveData()
        {
            grid.EndEdit();
            XElement root = new XElement("Columns");
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.IsNewRow || r.Cells[0].Value == null) continue;
                string value = Convert.ToString(r.Cells[1].Value) ?? "";
                if (value != "") root.Add(new XElement("Column", new XAttribute("name", FieldKey(r.Cells[0].Value.ToString())), new XElement("Value", value)));
            }
            XmlQueryString = root.HasElements ? root.ToString(SaveOptions.DisableFormatting) : "";
            DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, DataTagName, Key, XmlQueryString);
        }

        public void Clear()
        {
            grid.Rows.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    // ------------------------------------------------------------------ COMBOITEMS editor
    /// <summary>Edits the COMBOITEMS lists of file IdFile. The lists are those of XmlComboItemDataModel
    /// (DataModel/ComboBox.xml): every element with a name attribute is a COMBOITEMS column, its title is
    /// its Title attribute or child (else the name). Each list is written back when left.</summary>
    public class DataComboBoxContentEditorCtrl : UserControl
    {
        private readonly ListBox lists = new ListBox { Dock = DockStyle.Left, Width = 200, IntegralHeight = false };
        private readonly TextBox values = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        private readonly Label help = new Label { Dock = DockStyle.Top, Height = 20, Text = "Une valeur par ligne." };
        private string current = "";
        private bool dirty;

        public DataComboBoxContentEditorCtrl()
        {
            Controls.Add(values);
            Controls.Add(help);
            Controls.Add(lists);
            lists.SelectedIndexChanged += (s, e) => { SaveCurrent(); ShowList(); };
            values.TextChanged += (s, e) => dirty = true;
            values.Leave += (s, e) => SaveCurrent();
            HandleDestroyed += (s, e) => SaveCurrent();
        }

        public int IdFile { get; set; } = -1;
        public string XmlComboItemDataModel { get; set; } = "";

        /// <summary>Fills the list of lists from XmlComboItemDataModel and shows the first one.</summary>
        public void Set()
        {
            lists.Items.Clear();
            XmlDocument d = XmlLib.Doc.Parse(XmlComboItemDataModel);
            if (d != null)
                foreach (XmlElement e in d.SelectNodes("//*[@name]"))
                {
                    string name = e.GetAttribute("name"), title = XmlLib.Doc.Prop(e, "Title");
                    lists.Items.Add(new CommonForm.FieldItem(name, title != "" ? title : name));
                }
            if (lists.Items.Count > 0) lists.SelectedIndex = 0;
        }

        private void ShowList()
        {
            CommonForm.FieldItem e = lists.SelectedItem as CommonForm.FieldItem;
            current = e == null ? "" : e.Name;
            string[] items = current != "" && DataBaseLib.DB.Connection.DBIsOpen() ? DataBaseLib.DBComboBox.GetItems(current, IdFile) : new string[0];
            values.Text = string.Join(Environment.NewLine, items);
            dirty = false;
        }

        /// <summary>Writes the edited list (empty lines dropped) into the file's COMBOITEMS row.</summary>
        private void SaveCurrent()
        {
            if (!dirty || current == "" || !DataBaseLib.DB.Connection.DBIsOpen()) return;
            dirty = false;
            List<string> items = new List<string>();
            foreach (string line in values.Text.Replace("\r\n", "\n").Split('\n')) if (line.Trim() != "" && !items.Contains(line.Trim())) items.Add(line.Trim());
            int idFile = DataBaseLib.DBComboBox.UseFileId ? IdFile : -1;
            if (DataBaseLib.DB.Scalar("SELECT [Id] FROM [COMBOITEMS] WHERE [Id_File]=@p0", idFile) == null) DataBaseLib.DB.Exec("INSERT INTO [COMBOITEMS] ([Id_File]) VALUES (@p0)", idFile);
            DataBaseLib.DB.Exec("UPDATE [COMBOITEMS] SET [" + current.Replace("]", "") + "]=@p0 WHERE [Id_File]=@p1", string.Join("\n", items), idFile);
        }
    }

    // ------------------------------------------------------------------ photo thumbnail
    /// <summary>Picture with load, remove and rotate. Tag protocol read by the caller: "" unchanged,
    /// "-" removed by the user, otherwise the path of the newly chosen picture.</summary>
    public class Thumbs : UserControl
    {
        public enum Appearances { WebFlat }
        public event EventHandler BeforeRotation;
        public event EventHandler AfterRotation;
        private readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label caption = new Label { TextAlign = ContentAlignment.MiddleCenter, AutoEllipsis = true };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly ToolStripMenuItem rotateItem;
        private Image image, defaultImage;

        public Thumbs()
        {
            menu.Items.Add("Charger une image...", null, (s, e) => LoadWithDialog());
            menu.Items.Add("Supprimer l'image", null, (s, e) => { Image = null; Tag = "-"; });
            rotateItem = (ToolStripMenuItem)menu.Items.Add("Rotation de 90°", null, (s, e) => RotateImage());
            picture.ContextMenuStrip = menu;
            picture.DoubleClick += (s, e) => LoadWithDialog();
            Controls.Add(picture);
            Controls.Add(caption);
            Tag = "";
        }

        public Appearances Appearance { get; set; }
        public Size BDImageSize { get; set; }
        public Color BorderColor { get; set; }
        public bool BorderVisible { get { return picture.BorderStyle != BorderStyle.None; } set { picture.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } }
        public int ButtonBottomMargin { get; set; }
        public int ButtonSpace { get; set; }
        public bool CanImageRotation { get { return rotateItem.Visible; } set { rotateItem.Visible = value; } }
        public Image DefaultImage { get { return defaultImage; } set { defaultImage = value; ShowImage(); } }
        public string DefaultImagesDir { get; set; } = "";
        public Point ImageLocation { get { return picture.Location; } set { picture.Location = value; } }
        public Size ImageSize { get { return picture.Size; } set { picture.Size = value; LayoutCaption(); } }
        public PictureBoxSizeMode ImageSizeMode { get; set; }
        /// <summary>The full-size picture file of the record (rotated with the thumbnail when it exists).</summary>
        public string ImgFileName { get; set; } = "";
        public string ImgText { get { return caption.Text; } set { caption.Text = value; } }
        public bool ShowContextMenuStrip { get { return picture.ContextMenuStrip != null; } set { picture.ContextMenuStrip = value ? menu : null; } }

        public Image Image { get { return image; } set { image = value; ShowImage(); } }

        private void ShowImage() { picture.Image = image ?? defaultImage; }

        private void LayoutCaption() { caption.SetBounds(0, picture.Bottom + 2, Width, Math.Max(15, Height - picture.Bottom - 2)); }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutCaption(); }

        /// <summary>Turns the picture (and the full-size file ImgFileName when it exists) by 90°.</summary>
        public void RotateImage()
        {
            if (image == null) return;
            BeforeRotation?.Invoke(this, EventArgs.Empty);
            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            ShowImage();
            picture.Invalidate();
            if (!string.IsNullOrEmpty(ImgFileName) && File.Exists(ImgFileName))
                using (Image full = Picture.Load(File.ReadAllBytes(ImgFileName)))
                {
                    full.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    full.Save(ImgFileName, ImageFormat.Jpeg);
                }
            AfterRotation?.Invoke(this, EventArgs.Empty);
        }

        private void LoadWithDialog()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff", InitialDirectory = DefaultImagesDir ?? "" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try { Image = Picture.Load(File.ReadAllBytes(dlg.FileName)); Tag = dlg.FileName; }
                catch (Exception ex) { CommonLib.Box.Info("Erreur", ex.Message, false); }
            }
        }
    }
}
