/*
 * Reads a DM control message from a received byte buffer that carries a timestamp and a requested
 * update period. The timestamp and period fields are attached to the message in that order. The
 * period byte is cast straight to and from Enum.UpdatePeriod, so a byte with no named value still
 * comes through as that number.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages;
using NORRIRA.Equipment.Quavilor.Messages.Ipc;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class ChangeUpdatePeriodRequest : DmControlMessage
    {
        internal ChangeUpdatePeriodRequest(byte[] value, int size)
            : base(value, size)
        {
            m_timeStamp = new UIntField(this);
            m_updatePeriod = new ByteField(this);
        }

        #region Internal Property(s)

        internal uint Timestamp
        {
            get { return m_timeStamp.Value; }
            private set { m_timeStamp.Value = value; }
        }

        internal Enum.UpdatePeriod UpdatePeriod
        {
            get { return (Enum.UpdatePeriod)m_updatePeriod.Value; }
            private set { m_updatePeriod.Value = (byte)value; }
        }

        #endregion
        #region Private Property(s)

        private static int SizeOf
        {
            get { return UIntField.SizeOf + ByteField.SizeOf; }
        }

        #endregion
        #region Private Field(s)

        private UIntField m_timeStamp;
        private ByteField m_updatePeriod;

        #endregion
    }
}
