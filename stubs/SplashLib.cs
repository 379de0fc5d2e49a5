// Replacement for the maker's absent SplashLib library: shows the start-up splash form with a
// progress gauge while fMain loads, and closes it. The splash runs on the calling (UI) thread and
// repaints at each gauge step, since the loading work holds that thread.
using System;
using System.Windows.Forms;

namespace SplashLib
{
    public static class Splasher
    {
        private static Form splash;
        private static ProgressBar gauge;
        private static int min, max = 100, value;

        /// <summary>Builds a form of formType and shows it; its first ProgressBar is the gauge (one is
        /// added at the bottom when it has none).</summary>
        public static void Show(Type formType)
        {
            Close();
            splash = (Form)Activator.CreateInstance(formType);
            gauge = FindGauge(splash);
            if (gauge == null)
            {
                gauge = new ProgressBar { Dock = DockStyle.Bottom, Height = 12 };
                splash.Controls.Add(gauge);
            }
            splash.StartPosition = FormStartPosition.CenterScreen;
            splash.ShowInTaskbar = false;
            splash.Show();
            Update();
        }

        public static int GaugeMin { get { return min; } set { min = value; Update(); } }
        public static int GaugeMax { get { return max; } set { max = value; Update(); } }
        /// <summary>The gauge's position, kept within GaugeMin..GaugeMax.</summary>
        public static int GaugeValue { get { return value; } set { Splasher.value = value; Update(); } }

        public static void Close()
        {
            if (splash == null) return;
            splash.Close();
            splash.Dispose();
            splash = null;
            gauge = null;
        }

        private static ProgressBar FindGauge(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                ProgressBar p = c as ProgressBar ?? FindGauge(c);
                if (p != null) return p;
            }
            return null;
        }

        private static void Update()
        {
            if (gauge == null || splash.IsDisposed) return;
            gauge.Minimum = Math.Min(min, max);
            gauge.Maximum = Math.Max(min, max);
            gauge.Value = Math.Max(gauge.Minimum, Math.Min(gauge.Maximum, value));
            splash.Refresh();
        }
    }
}
