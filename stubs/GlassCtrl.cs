// Replacement for the maker's absent GlassCtrl library: a plain button (GlassBtn) and a separator line
// (GlassSeparator) exposing the members the designers set. Glass/glow/shadow/blink settings are stored only.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GlassCtrl
{
    public enum TAlignment { MiddleLeft, MiddleCenter }
    public enum TDefaultRendering { BorderImageText, DrawAll }
    public enum TOrientation { Horizontal, Vertical }
    public enum TOverRendering { DrawAll, DrawGlow }
    public enum TStyle { Vista }

    /// <summary>A standard button; Checked chooses between Image and UnChekedImage.</summary>
    public class GlassBtn : Button
    {
        public enum Appearances { Origin, WebFlat }

        private TAlignment _Alignment = TAlignment.MiddleCenter;
        private bool _Checked = true;
        private Image _Image, _UnChekedImage;

        public GlassBtn() { TextImageRelation = TextImageRelation.ImageBeforeText; }

        public TAlignment Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; TextAlign = value == TAlignment.MiddleLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter; }
        }
        public bool Checked { get { return _Checked; } set { _Checked = value; ShowImage(); } }
        public new Image Image { get { return _Image; } set { _Image = value; ShowImage(); } }
        public Image UnChekedImage { get { return _UnChekedImage; } set { _UnChekedImage = value; ShowImage(); } }
        private void ShowImage() { base.Image = (_Checked || _UnChekedImage == null) ? _Image : _UnChekedImage; }

        public Appearances Appearance { get; set; }
        public Color BorderInnerColor1 { get; set; }
        public Color BorderInnerColor2 { get; set; }
        public int BorderInnerWidth { get; set; }
        public int BorderMargin { get; set; }
        public Color BorderOuterColor1 { get; set; }
        public Color BorderOuterColor2 { get; set; }
        public int BorderOuterWidth { get; set; }
        public Color BottomColor1 { get; set; }
        public Color BottomColor2 { get; set; }
        public bool BottomRound { get; set; }
        public string CheckedToolTip { get; set; }
        public string UnCheckedToolTip { get; set; }
        public CompositingQuality CompositingQuality { get; set; }
        public int CornerAngle { get; set; }
        public TDefaultRendering DefaultRendering { get; set; }
        public Image DisableImage { get; set; }
        public Color GlowColor { get; set; }
        public int Image2TextSpacing { get; set; }
        public bool ImageBlink { get; set; }
        public int ImageBlinkInterval { get; set; }
        public TOrientation Orientation { get; set; }
        public TOverRendering OverRendering { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public TStyle Style { get; set; }
        public string SubText { get; set; }
        public Color SubTextColor { get; set; }
        public Font SubTextFont { get; set; }
        public Color SubTextShadowColor { get; set; }
        public int SubTextShadowDepth { get; set; }
        public int Text2SubTextSpacing { get; set; }
        public bool TextBlink { get; set; }
        public int TextBlinkInterval { get; set; }
        public TextRenderingHint TextRendering { get; set; }
        public Color TextShadowColor { get; set; }
        public int TextShadowDepth { get; set; }
        public Color TopColor1 { get; set; }
        public Color TopColor2 { get; set; }
        public bool TopRound { get; set; }
    }

    /// <summary>A two-tone line across the middle of the control (vertical or horizontal).</summary>
    public class GlassSeparator : Control
    {
        public enum Alignments { Left }

        public GlassSeparator() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true); }

        public Alignments Alignment { get; set; }
        public int BottomMargin { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public int TopMargin { get; set; }
        public Color ColorLeftTop { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public Color ColorRightBottom { get; set; } = Color.FromArgb(50, 255, 255, 255);
        public CompositingQuality CompositingQuality { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public TOrientation Orientation { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p1 = new Pen(ColorLeftTop), p2 = new Pen(ColorRightBottom))
            {
                if (Orientation == TOrientation.Vertical)
                {
                    int x = Width / 2;
                    e.Graphics.DrawLine(p1, x - 1, TopMargin, x - 1, Height - 1 - BottomMargin);
                    e.Graphics.DrawLine(p2, x, TopMargin, x, Height - 1 - BottomMargin);
                }
                else
                {
                    int y = Height / 2;
                    e.Graphics.DrawLine(p1, LeftMargin, y - 1, Width - 1 - RightMargin, y - 1);
                    e.Graphics.DrawLine(p2, LeftMargin, y, Width - 1 - RightMargin, y);
                }
            }
        }
    }
}
