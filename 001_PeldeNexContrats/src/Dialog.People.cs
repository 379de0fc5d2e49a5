/*
 * Opens the people edit and people list forms modally. EnterPeople reports whether the user
 * confirmed and writes the confirmed people id back through ref. EnterPeopleList returns the id
 * the list form holds after OK, or -1, and its overloads choose the starting id and list or
 * selection mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PeldeNex.Contrats
{
    public partial class Dialog
    {
        public class EnterPeople
        {
            public static bool Show(int _PeopleId)
            {
                // Passes a local copy, so an id changed by the form does not reach the caller.
                return Show(ref _PeopleId);
            }
            public static bool Show(ref int _PeopleId)
            {
                bool ret = false;
                var dlg = new PeldeNex.Contrats.EnterPeople();

                dlg.Id_People = _PeopleId;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _PeopleId = dlg.Id_People;
                    ret = true;
                }

                dlg.Dispose();

                return ret;
            }
        }
        public class EnterPeopleList
        {
            public static void Show()
            {
                // Starts at id -1 in plain list mode and discards the returned id.
                Show(-1, ListForm.Type.List);
            }
            public static int Show(int _PeopleId)
            {
                // The given id is preset as the form's starting id in selection mode.
                return Show(_PeopleId, ListForm.Type.Selection);
            }

            public static int Show(int _PeopleId, ListForm.Type _ListType)
            {
                AppLib.Execute.OpenDlg();

                int ret = -1;
                PeldeNex.Contrats.EnterPeopleList dlg = new PeldeNex.Contrats.EnterPeopleList();

                dlg.Id = _PeopleId;
                dlg.ListType = _ListType;

                // After OK the result is the form's Id, which may differ from the preset
                // _PeopleId. Otherwise the result is -1, even when a valid id was passed in.
                if (dlg.ShowDialog() == DialogResult.OK) ret = dlg.Id;

                dlg.Dispose();

                return ret;
            }
        }
    }
}
