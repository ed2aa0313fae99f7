/*
 * Carries a byte array with an event; the constructor and setter keep the reference given, without
 * copying.
 */
namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    using System;

    internal class MessageEventArgs : EventArgs
    {
        private byte[] m_data;

        internal MessageEventArgs(byte[] value)
        {
            this.Data = value;
        }

        internal byte[] Data
        {
            get
            {
                return this.m_data;
            }
            set
            {
                this.m_data = value;
            }
        }
    }
}
