/*
 * Nested types for EnterItemCtrl: a private pair of flags that can be reset together, three event
 * delegate types sharing one signature, and an event-argument class that carries an id and two
 * booleans.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PeldeNex.Contrats.Components
{
    public partial class EnterItemCtrl : UserControl
    {
        /// <summary>
        /// Both flags start false, and Clear returns them to that state.
        /// </summary>
        private class Mod
        {
            internal bool Location = false;
            internal bool Category = false;

            internal void Clear()
            {
                Location = false;
                Category = false;
            }
        }

        /// <summary>
        /// All three delegates take the same CtrlEventArgs, so one handler method can serve any of
        /// them.
        /// </summary>
        public delegate void AfterChangeEventHandler(object sender, CtrlEventArgs e);
        public delegate void AfterPostEventHandler(object sender, CtrlEventArgs e);
        public delegate void AfterDeleteEventHandler(object sender, CtrlEventArgs e);

        /// <summary>
        /// Values are fixed in the constructor and exposed only through getters, so handlers cannot
        /// change them.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            int _Id;
            bool _Add;
            bool _Mod;
            public CtrlEventArgs(int Id, bool Add, bool Mod)
            {
                _Id = Id;
                _Add = Add;
                _Mod = Mod;
            }
            public int Id
            {
                get { return _Id; }
            }

            public bool Add
            {
                get { return _Add; }
            }
            public bool Mod
            {
                get { return _Mod; }
            }
        }
    }
}
