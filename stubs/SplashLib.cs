// Replacement for the maker's absent SplashLib library: shows the start-up splash form with a
// progress gauge while fMain loads, and closes it. The splash runs on the calling (UI) thread and
// repaints at each gauge step, since the loading work holds that thread.
using System;

namespace SplashLib
{
    public static class Splasher
    {
        private static CommonForm.Splash splash;
        private static int min, max = 100, value;

        /// <summary>Builds a form of formType (CommonForm.Splash, whose Gauge is the gauge) and shows it.</summary>
        public static void Show(Type formType)
        {
            Close();
            splash = (CommonForm.Splash)Activator.CreateInstance(formType);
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
        }

        private static void Update()
        {
            if (splash == null) return;
            splash.Gauge.Minimum = min;
            splash.Gauge.Maximum = max;
            splash.Gauge.Value = Math.Max(min, Math.Min(max, value));
            splash.Refresh();
        }
    }
}
