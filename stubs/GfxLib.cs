// Replacement for the maker's absent GfxLib library: display scale factor (1 on this display, the
// forms scale themselves through AutoScaleMode) and colour <-> text conversion for stored colours.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GfxLib
{
    public static class Screen
    {
        /// <summary>The scale factor is 1 here: nothing to measure.</summary>
        public static void InitScaleFactor() { }

        /// <summary>Turns a scaled pixel value back into an unscaled one (factor 1).</summary>
        public static int SetUnScaleFactor(int value) { return value; }

        public static class Scale
        {
            public static class Factor
            {
                public static int ToInt(int value) { return value; }

                public static Size ToSize(Size size) { return size; }

                public static class Controls
                {
                    /// <summary>Rescales the controls for the display; the forms already scale
                    /// themselves (AutoScaleMode.Dpi), so nothing is left to do.</summary>
                    public static void Set(Control.ControlCollection controls, IContainer components) { }
                }
            }
        }
    }

    public static class Colors
    {
        /// <summary>Colour as "A,R,G,B" (decimal components), e.g. "255,154,205,50".</summary>
        public static string ColorToARGBString(Color color)
        {
            return color.A + "," + color.R + "," + color.G + "," + color.B;
        }

        /// <summary>The reverse of ColorToARGBString.</summary>
        public static Color ARGBStringToColor(string text)
        {
            int[] v = text.Split(',').Select(int.Parse).ToArray();
            return Color.FromArgb(v[0], v[1], v[2], v[3]);
        }
    }
}
