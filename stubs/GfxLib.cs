// Replacement for the maker's absent GfxLib library: display scale factor (1 on this display, the
// forms scale themselves through AutoScaleMode) and colour <-> text conversion for stored colours.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GfxLib
{
    public static class Screen
    {
        /// <summary>Sets the scale factor used by Scale.Factor; 1 here.</summary>
        public static void InitScaleFactor() { Scale.Factor.Value = 1f; }

        /// <summary>Turns a scaled pixel value back into an unscaled one.</summary>
        public static int SetUnScaleFactor(int value) { return (int)Math.Round(value / Scale.Factor.Value); }

        public static class Scale
        {
            public static class Factor
            {
                public static float Value = 1f;

                public static int ToInt(int value) { return (int)Math.Round(value * Value); }

                public static Size ToSize(Size size) { return new Size(ToInt(size.Width), ToInt(size.Height)); }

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

        /// <summary>The reverse of ColorToARGBString; an unreadable text gives Color.Empty.</summary>
        public static Color ARGBStringToColor(string text)
        {
            string[] p = (text ?? "").Split(',');
            int a, r, g, b;
            if (p.Length == 4 && int.TryParse(p[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out a)
                && int.TryParse(p[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out r)
                && int.TryParse(p[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out g)
                && int.TryParse(p[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out b))
                return Color.FromArgb(a, r, g, b);
            return Color.Empty;
        }
    }
}
