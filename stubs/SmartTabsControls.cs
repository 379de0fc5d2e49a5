// Replacement for the maker's absent SmartTabsControls library: a tab strip (TabsCtrl with TabProperties
// tabs) and a tabbed page container (TabsPanels with PageTab pages). Clicking a tab selects it and raises
// TabChanged / PageChanged; the selected page is the only one shown. Shadows, borders and the many
// "WebFlat" colours are stored only; tabs are drawn plainly.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace SmartTabsControls
{
    /// <summary>One tab of a TabsCtrl (not a control).</summary>
    public class TabProperties
    {
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public bool ImageGrey { get; set; }
        public Color ImageMainColor { get; set; }
        public int ImageOpacity { get; set; }
        public Color TabColor { get; set; }
        public string TabText { get; set; } = "";
        public string TabText2 { get; set; } = "";
        public Color TabText2Color { get; set; }
        public Font TabText2Font { get; set; }
        public string TabText3 { get; set; } = "";
        public Color TabText3Color { get; set; }
        public Font TabText3Font { get; set; }
        public Rectangle TabTextBound { get; set; }
        public Color TabTextColor { get; set; }
        public Font TabTextFont { get; set; }
        public bool UseThisTabTextBound { get; set; }
    }

    /// <summary>Tab strip without pages.</summary>
    public class TabsCtrl : Control
    {
        public enum Appearances { WebFlat }
        public enum TTabsAlignment { Top }
        public enum TTabsAppearance { RoundedRectangle }

        public class TabEventArgs : EventArgs
        {
            public int NewTab;
            public TabEventArgs(int newTab) { NewTab = newTab; }
        }
        public delegate void TabEventHandler(object sender, TabEventArgs e);
        public event TabEventHandler TabChanged;

        /// <summary>Shadow settings (stored only).</summary>
        public class ShadowProperties
        {
            public Image BottomImage { get; set; }
            public Image BottomLeftImage { get; set; }
            public Image BottomRightImage { get; set; }
            public Image LeftBottomImage { get; set; }
            public Image LeftImage { get; set; }
            public Image LeftTopImage { get; set; }
            public Image RightBottomImage { get; set; }
            public Image RightImage { get; set; }
            public Image RightTopImage { get; set; }
            public Image TopImage { get; set; }
            public Image TopLeftImage { get; set; }
            public Image TopRightImage { get; set; }
            public int BottomIntensity { get; set; }
            public int LeftIntensity { get; set; }
            public int RightIntensity { get; set; }
            public int TopIntensity { get; set; }
            public bool BottomVisible { get; set; }
            public bool LeftVisible { get; set; }
            public bool RightVisible { get; set; }
            public bool TopVisible { get; set; }
        }

        /// <summary>"WebFlat" look; TabsSize, the fonts, TabsColor and SelectedTabLineColor are used to draw.</summary>
        public class WebFlatProperties
        {
            public bool AutoSelectedTabBackColor { get; set; }
            public bool AutoTabsWidth { get; set; }
            public int GripCount { get; set; }
            public Point GripLocation { get; set; }
            public int GripSpace { get; set; }
            public bool GripVisible { get; set; }
            public Rectangle ImageRect { get; set; }
            public int OverTabColorLineWidth { get; set; }
            public Color OverTabLineColor { get; set; }
            public Color OverTabText2Color { get; set; }
            public Font OverTabText2Font { get; set; }
            public Color OverTabText3Color { get; set; }
            public Font OverTabText3Font { get; set; }
            public Color OverTabTextColor { get; set; }
            public Font OverTabTextFont { get; set; }
            public int SelectedTabColorLineWidth { get; set; } = 2;
            public Color SelectedTabLineColor { get; set; } = Color.Gold;
            public Color SelectedTabText2Color { get; set; }
            public Font SelectedTabText2Font { get; set; }
            public Color SelectedTabText3Color { get; set; }
            public Font SelectedTabText3Font { get; set; }
            public Color SelectedTabTextColor { get; set; } = Color.Black;
            public Font SelectedTabTextFont { get; set; }
            public Color ShadowBackColor { get; set; }
            public ContentAlignment TabText2Alignment { get; set; }
            public Rectangle TabText2Bound { get; set; }
            public ContentAlignment TabText3Alignment { get; set; }
            public Rectangle TabText3Bound { get; set; }
            public ContentAlignment TabTextAlignment { get; set; }
            public Rectangle TabTextBound { get; set; }
            public Color TabTextColor { get; set; } = Color.Black;
            public Font TabTextFont { get; set; }
            public Color TabsColor { get; set; } = Color.WhiteSmoke;
            public Size TabsSize { get; set; } = new Size(120, 30);
        }

        /// <summary>Draws one tab: caption, then the second text on its right, a line under the selected one.</summary>
        internal static void DrawTab(Graphics g, Rectangle r, bool selected, Color back, WebFlatProperties w,
            string text, Font font, Color color, string text2, Font font2, Color color2, Font fallback)
        {
            using (Brush b = new SolidBrush(back.IsEmpty || back.A == 0 ? w.TabsColor : back)) g.FillRectangle(b, r);
            g.DrawRectangle(Pens.Gainsboro, r.X, r.Y, r.Width - 1, r.Height - 1);
            Font f = (selected ? w.SelectedTabTextFont : null) ?? font ?? w.TabTextFont ?? fallback;
            Color c = selected ? w.SelectedTabTextColor : (color.IsEmpty ? w.TabTextColor : color);
            TextRenderer.DrawText(g, text, f, new Rectangle(r.X + 4, r.Y, r.Width - 8, r.Height), c,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (!string.IsNullOrEmpty(text2))
                TextRenderer.DrawText(g, text2, font2 ?? fallback, new Rectangle(r.X + 4, r.Y, r.Width - 8, r.Height),
                    color2.IsEmpty ? Color.Black : color2, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            if (selected)
                using (Pen p = new Pen(w.SelectedTabLineColor, Math.Max(1, w.SelectedTabColorLineWidth)))
                    g.DrawLine(p, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }

        /// <summary>Index and rectangle of each visible tab, side by side from the left.</summary>
        internal static IEnumerable<KeyValuePair<int, Rectangle>> TabRects(IEnumerable<bool> visible, Size s, int height)
        {
            int x = 0, i = 0;
            foreach (bool v in visible)
            {
                if (v) { yield return new KeyValuePair<int, Rectangle>(i, new Rectangle(x, 0, s.Width, Math.Min(s.Height, height))); x += s.Width + 2; }
                i++;
            }
        }

        private readonly List<TabProperties> _Tabs = new List<TabProperties>();
        private int _TabsIndex;

        public TabsCtrl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<TabProperties> Tabs { get { return _Tabs; } }

        /// <summary>Index of the tab whose Name is given, -1 if none.</summary>
        public int FindName(string name) { return _Tabs.FindIndex(t => t.Name == name); }

        /// <summary>Selected tab; setting it to another tab raises TabChanged.</summary>
        public int TabsIndex
        {
            get { return _TabsIndex; }
            set
            {
                if (value == _TabsIndex) return;
                _TabsIndex = value;
                Invalidate();
                if (value >= 0 && value < _Tabs.Count) TabChanged?.Invoke(this, new TabEventArgs(value));
            }
        }

        private IEnumerable<KeyValuePair<int, Rectangle>> TabRects() { return TabRects(_Tabs.Select(t => t.Visible), WebFlatAppearance.TabsSize, Height); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var tr in TabRects())
            {
                TabProperties t = _Tabs[tr.Key];
                DrawTab(e.Graphics, tr.Value, ShowSelectedTab && tr.Key == _TabsIndex, tr.Key == _TabsIndex ? SelectedTabColor : t.TabColor,
                    WebFlatAppearance, t.TabText, t.TabTextFont, t.TabTextColor, t.TabText2, t.TabText2Font, t.TabText2Color, Font);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var tr in TabRects())
                if (tr.Value.Contains(e.Location)) { TabsIndex = tr.Key; break; }
        }

        public Appearances Appearance { get; set; }
        public MiscCtrl.BordersProperties Border { get; } = new MiscCtrl.BordersProperties();
        public ShadowProperties Shadow { get; } = new ShadowProperties();
        public WebFlatProperties WebFlatAppearance { get; } = new WebFlatProperties();
        public int EmptySpaceWidth { get; set; }
        public int LeftScrollingBtnSize { get; set; }
        public int RightScrollingBtnSize { get; set; }
        public Color SelectedTabColor { get; set; }
        public Color SelectedTabTextColor { get; set; }
        public Font SelectedTabTextFont { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowDepth { get; set; }
        public bool ShowSelectedTab { get; set; } = true;
        public TTabsAlignment TabsAlignment { get; set; }
        public TTabsAppearance TabsAppearance { get; set; }
        public int TabsShadowWidth { get; set; }
        public int TabsSize { get; set; }
        public int TabsWidth { get; set; }
        public int TextOrientation { get; set; }
        public TextRenderingHint TextRendering { get; set; }
        public StringTrimming TextTrimming { get; set; }
        public int XDisplacement { get; set; }
        public int YDisplacement { get; set; }
    }

    /// <summary>A page of TabsPanels; its tab shows TabText (and TabText2).</summary>
    public class PageTab : Panel
    {
        public PageTab(IContainer container) { }

        private Padding _ContainerMargin;
        public Padding ContainerMargin { get { return _ContainerMargin; } set { _ContainerMargin = value; Parent?.PerformLayout(); } }
        public Color TabColor { get; set; }
        public string TabText { get; set; } = "";
        public string TabText2 { get; set; } = "";
        public Color TabText2Color { get; set; }
        public Font TabText2Font { get; set; }
        public Color TabTextColor { get; set; }
        public Font TabTextFont { get; set; }
        private bool _TabVisible = true;
        public bool TabVisible { get { return _TabVisible; } set { _TabVisible = value; Parent?.Invalidate(); } }
    }

    /// <summary>Tab strip on top (TabsWidth high) over the pages; only the page at PageIndex is shown.
    /// Text is drawn in TextBound when TextVisible.</summary>
    public class TabsPanels : Panel
    {
        public enum Appearances { WebFlat }
        public enum TTabsAlignment { Top }
        public enum TTabsAppearance { Rounded }
        public enum TransitionAnimation { None }

        public class PageEventArgs : EventArgs
        {
            public int NewPage;
            public PageEventArgs(int newPage) { NewPage = newPage; }
        }
        public delegate void PageEventHandler(object sender, PageEventArgs e);
        public event PageEventHandler PageChanged;

        /// <summary>The pages, in tab order; adding one places it under the strip.</summary>
        public class PageTabCollection : List<PageTab>
        {
            private readonly TabsPanels _Owner;
            internal PageTabCollection(TabsPanels owner) { _Owner = owner; }
            public new void Add(PageTab page)
            {
                base.Add(page);
                if (!_Owner.Controls.Contains(page)) _Owner.Controls.Add(page);
                _Owner.ShowCurrentPage();
            }
        }

        private int _PageIndex;
        private bool _TextVisible;
        private Rectangle _TextBound;

        public TabsPanels()
        {
            PagesTabs = new PageTabCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageTabCollection PagesTabs { get; }

        /// <summary>Index in PagesTabs of the page shown; setting another page raises PageChanged.</summary>
        public int PageIndex
        {
            get { return _PageIndex; }
            set
            {
                bool changed = value != _PageIndex;
                _PageIndex = value;
                ShowCurrentPage();
                if (changed && value >= 0 && value < PagesTabs.Count) PageChanged?.Invoke(this, new PageEventArgs(value));
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        public bool TextVisible { get { return _TextVisible; } set { _TextVisible = value; Invalidate(); } }
        public Rectangle TextBound { get { return _TextBound; } set { _TextBound = value; Invalidate(); } }

        internal void ShowCurrentPage()
        {
            for (int i = 0; i < PagesTabs.Count; i++) PagesTabs[i].Visible = i == _PageIndex;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int band = ShowTabs ? TabsWidth : 0;
            foreach (PageTab p in PagesTabs)
            {
                int top = band + p.ContainerMargin.Top;
                p.SetBounds(p.ContainerMargin.Left, top, Math.Max(0, Width - p.ContainerMargin.Horizontal),
                    Math.Max(0, Height - top - p.ContainerMargin.Bottom));
            }
        }

        private IEnumerable<KeyValuePair<int, Rectangle>> TabRects() { return TabsCtrl.TabRects(PagesTabs.Select(p => ShowTabs && p.TabVisible), WebFlatAppearance.TabsSize, TabsWidth); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var tr in TabRects())
            {
                PageTab p = PagesTabs[tr.Key];
                TabsCtrl.DrawTab(e.Graphics, tr.Value, tr.Key == _PageIndex, p.TabColor, WebFlatAppearance,
                    p.TabText, p.TabTextFont, p.TabTextColor, p.TabText2, p.TabText2Font, p.TabText2Color, Font);
            }
            if (_TextVisible && !string.IsNullOrEmpty(Text))
            {
                TextFormatFlags f = TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine |
                    (TextAlignment == ContentAlignment.TopRight ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(e.Graphics, Text, TextFont ?? Font, _TextBound, TextColor.IsEmpty ? ForeColor : TextColor, f);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var tr in TabRects())
                if (tr.Value.Contains(e.Location)) { PageIndex = tr.Key; break; }
        }

        public TransitionAnimation AnimatedPagestransition { get; set; }
        public Appearances Appearance { get; set; }
        public bool AutoTabsColor { get; set; }
        public int BlinkInterval { get; set; }
        public bool BlinkText { get; set; }
        public MiscCtrl.BordersProperties Border { get; } = new MiscCtrl.BordersProperties();
        public TabsCtrl.ShadowProperties Shadow { get; } = new TabsCtrl.ShadowProperties();
        public TabsCtrl.WebFlatProperties WebFlatAppearance { get; } = new TabsCtrl.WebFlatProperties();
        public int EmptySpaceWidth { get; set; }
        public Color FirstTabColor { get; set; }
        public bool ForceFirstTab { get; set; }
        public Color GlowColor { get; set; }
        public Color ShadowBackColor { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowDepth { get; set; }
        private bool _ShowTabs = true;
        public bool ShowTabs { get { return _ShowTabs; } set { _ShowTabs = value; PerformLayout(); Invalidate(); } }
        public int TabColorInc { get; set; }
        public TTabsAlignment TabsAlignment { get; set; }
        public TTabsAppearance TabsAppearance { get; set; }
        public Padding TabsMargin { get; set; }
        public int TabsShadowWidth { get; set; }
        private int _TabsWidth = 30;
        public int TabsWidth { get { return _TabsWidth; } set { _TabsWidth = value; PerformLayout(); Invalidate(); } }
        public ContentAlignment TextAlignment { get; set; }
        public Color TextColor { get; set; }
        public Font TextFont { get; set; }
        public TextRenderingHint TextRendering { get; set; }
        public Color TextShadowColor { get; set; }
        public int TextShadowDepth { get; set; }
        public StringTrimming TextTrimming { get; set; }
    }
}
