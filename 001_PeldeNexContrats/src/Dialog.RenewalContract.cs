/*
 * Opens the contract renewal form for the given item id modally, disposes it afterward and returns
 * true only when it closes with OK, reading nothing back.
 */
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    public partial class Dialog
    {
        public class RenewalContract
        {
            public static bool Show(int _Id)
            {
                bool ret = false;
                var dlg = new PeldeNex.Contrats.RenewalContract();

                dlg.Id_Item = _Id;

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
