/*
 * Event arguments for bytes received from a port, wrapped once in a Core Data object built from
 * the array and count.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Rendalor.API.ML8780USB
{
    public class PortDataEventArgs : EventArgs
    {
        private Data m_data;

        public PortDataEventArgs(byte[] data, int count)
        {
            m_data = new NORRIRA.Core.Data(data, count);
        }

        public Data Data
        {
            get { return m_data; }
        }
    }
}
