/*
 * Opens the alarm and query item list forms modally and returns the id the form holds after OK, or
 * -1 otherwise. Both helpers follow the same order: configure the mode flags, show the form, read
 * Id, then dispose.
 */
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    public partial class Dialog
    {
        public class ItemAlarmList
        {
            public static int Show(bool _Select, bool _DoubleClickEdit)
            {
                int ret = -1;
                PeldeNex.Contrats.ItemAlarmList dlg = new PeldeNex.Contrats.ItemAlarmList();

                dlg.SelectMode = _Select;
                // ListType is derived from _Select, so SelectMode and ListType always agree.
                dlg.ListType = _Select ? ListForm.Type.Selection : ListForm.Type.List;
                dlg.DoubleClickEdit = _DoubleClickEdit;

                // If the form closes with OK while its Id is 7, the method returns 7. Cancel or
                // close keeps -1.
                if (dlg.ShowDialog() == DialogResult.OK) ret = dlg.Id;

                dlg.Dispose();

                return ret;
            }
        }
        public class ItemQueryList
        {
            public static int Show(bool _Select, bool _DoubleClickEdit)
            {
                int ret = -1;
                PeldeNex.Contrats.ItemQueryList dlg = new PeldeNex.Contrats.ItemQueryList();

                dlg.SelectMode = _Select;
                dlg.ListType = _Select ? ListForm.Type.Selection : ListForm.Type.List;
                dlg.DoubleClickEdit = _DoubleClickEdit;

                // Same result rule as the alarm list: the form's Id on OK, otherwise -1.
                if (dlg.ShowDialog() == DialogResult.OK) ret = dlg.Id;

                dlg.Dispose();

                return ret;
            }
        }
    }
}
