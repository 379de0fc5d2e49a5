// Replacement for the maker's absent Ctrls library: the property holders Ctrls.Properties.ControlState
// (enabled/visible state of a linked button) and Ctrls.Properties.GradientBackground (a gradient setting
// that the MiscCtrl panels and labels store).
using System.ComponentModel;
using System.Drawing;

namespace Ctrls.Properties
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ControlState
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GradientBackground
    {
        public enum Mode { Horizontal, CenterHorizontal }

        public bool Enabled { get; set; }
        public Color Color1 { get; set; } = Color.White;
        public Color Color2 { get; set; } = Color.White;
        public Mode GradientMode { get; set; }
        public Rectangle Margin { get; set; }
    }
}
