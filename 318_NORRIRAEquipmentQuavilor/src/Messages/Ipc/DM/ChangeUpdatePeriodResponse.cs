/*
 * Reads the reply to an update-period change from a received buffer. SetupFields attaches a uint
 * timestamp field and then a period byte, both exposed read-only. The byte is cast straight to
 * Enum.UpdatePeriod, so unnamed values pass through as numbers. It has the same fields as the
 * request but no setters.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages;
using NORRIRA.Equipment.Quavilor.Messages.Ipc;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class ChangeUpdatePeriodResponse : DmControlMessage
    {
        internal ChangeUpdatePeriodResponse(byte[] value, int size)
            : base(value, size)
        {
            SetupFields();
        }

        #region Internal Property(s)

        internal uint Timestamp
        {
            get { return m_timeStamp.Value; }
        }

        internal Enum.UpdatePeriod UpdatePeriod
        {
            get { return (Enum.UpdatePeriod)m_updatePeriod.Value; }
        }

        #endregion
        #region Private Method(s)

        private void SetupFields()
        {
            m_timeStamp = new UIntField(this);
            m_updatePeriod = new ByteField(this);
        }

        #endregion
        #region Private Field(s)

        private UIntField m_timeStamp;
        private ByteField m_updatePeriod;

        #endregion
    }
}
