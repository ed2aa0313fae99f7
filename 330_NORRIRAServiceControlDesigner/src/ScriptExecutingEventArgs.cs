/*
 * Event data that reports whether a script is executing.
 */
using System;

namespace NORRIRA.ServiceControl.Designer
{
    public class ScriptExecutingEventArgs : EventArgs
    {
        public ScriptExecutingEventArgs(bool executing)
        {
            Executing = executing;
        }

        public bool Executing { get; private set; }
    }
}
