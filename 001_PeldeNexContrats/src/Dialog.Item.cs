/*
 * Wraps the item, properties and item-people forms in static Show helpers. Each helper presets the
 * form's fields, shows it modally, disposes it and returns true only when the form closes with OK.
 * Item editing hands the confirmed item id back through a ref parameter. The renewal variant goes
 * through the same path with the renewal flag set.
 */
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    public partial class Dialog
    {
        public class EnterItem
        {
            public static bool Show(ref int _Id)
            {
                // Defaults to a non-renewal edit.
                return Show(ref _Id, false);
            }
            public static bool Show(ref int _Id, bool _Renewal)
            {
                bool ret = false;
                var dlg = new PeldeNex.Contrats.EnterItem();

                dlg.Id_Item = _Id;
                dlg.Renewal = _Renewal;

                // Only an OK result copies the form's item id back into _Id. Any other result
                // leaves the caller's id as it was and returns false.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _Id = dlg.Id_Item;
                    ret = true;
                }

                dlg.Dispose();

                return ret;
            }
            public class Renewal
            {
                public static bool Show(int _Id)
                {
                    // _Id is a by-value parameter here, so any id written back by the inner call
                    // stays local and callers only receive the bool.
                    return Dialog.EnterItem.Show(ref _Id, true);
                }
            }
        }
        public class EnterProperties
        {
            public static bool Show()
            {
                // An empty page name is passed when the caller gives none.
                return Show("");
            }
            public static bool Show(string _PageName)
            {
                bool ret = false;
                var dlg = new PeldeNex.Contrats.EnterProperties(_PageName);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Properties.Set runs only after OK, so cancelling the form skips it.
                    Properties.Set();
                    ret = true;
                }
                dlg.Dispose();

                return ret;
            }
        }
        public class EnterItemPeople
        {
            public static bool Show(int _PeopleId, int _ItemId)
            {
                return Show(ref _PeopleId, _ItemId);
            }
            public static bool Show(ref int _PeopleId, int _ItemId)
            {
                AppLib.Execute.OpenDlg();

                bool ret = false;
                var dlg = new PeldeNex.Contrats.EnterItemPeople();

                dlg.Id = _PeopleId;
                dlg.Id_Item = _ItemId;

                // Only the OK outcome is reported, and nothing is read back from the form.
                if (dlg.ShowDialog() == DialogResult.OK) ret = true;

                dlg.Dispose();

                return ret;
            }
        }

    }
}
