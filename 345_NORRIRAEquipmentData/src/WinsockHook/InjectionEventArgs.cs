/*
 * Event arguments carrying one flag that tells whether initialization succeeded. The flag is set
 * once in the constructor through a private setter.
 */
using System;

namespace NORRIRA.Equipment.Data.WinsockHook
{
    public class InjectionEventArgs : EventArgs
    {
        private bool initSuccess;

        public InjectionEventArgs(bool initSuccess)
        {
            InitSuccess = initSuccess;
        }

        public bool InitSuccess
        {
            get
            {
                return initSuccess;
            }
            private set
            {
                initSuccess = value;
            }
        }
    }
}
