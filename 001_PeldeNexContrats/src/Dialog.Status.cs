/*
 * Shows the status drop-down form at a requested screen point and returns the status id it holds
 * after OK, or -1. Also opens the status entry form modally and reports whether it closed with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    public partial class Dialog
    {
        public class ComboBoxStatusList
        {
            public static int Show(object sender, int _X, int _Y,
                                   int _Width, int _VisibleItem,
                                   int _Id, bool _ShowNone)
            {
                int ret = -1;
                var dlg = new PeldeNex.Contrats.ComboBoxStatusList();

                dlg.Id = _Id;
                dlg.ShowNone = _ShowNone;
                dlg.Width = _Width;
                // The optional none entry takes one extra visible row, so 5 items with _ShowNone
                // gives 6.
                dlg.VisibleItem = _VisibleItem + (_ShowNone ? 1 : 0);

                // The requested point, the width and a fixed height of 50 go to
                // CommonLib.WinForm.ReplaceInWorkingArea, and its result becomes the form
                // location.
                dlg.Location = CommonLib.WinForm.ReplaceInWorkingArea(new Point(_X, _Y), new Size(_Width, 50));

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Cancel or close leaves -1, whatever _Id was passed in.
                    ret = dlg.Id;
                }

                dlg.Dispose();

                return ret;
            }
        }
        public class EnterStatus
        {
            public static bool Show()
            {
                bool ret = false;
                var dlg = new PeldeNex.Contrats.EnterStatus();

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ret = true;
                }
                dlg.Dispose();

                return ret;
            }
        }
    }
}
