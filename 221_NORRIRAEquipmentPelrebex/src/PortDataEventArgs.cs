using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Pelrebex.Port
{
    /// <summary>
    /// The data that the log port received.
    /// </summary>
    public class PortDataEventArgs : EventArgs
    {
        public PortDataEventArgs(Data data)
        {
            Data = data;
        }

        public Data Data { get; private set; }
    }
}
