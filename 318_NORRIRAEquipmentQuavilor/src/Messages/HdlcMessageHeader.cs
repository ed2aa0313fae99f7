/*
 * Describes the leading fields of an HDLC-style frame: a start flag byte, a two-byte length and a
 * control byte, each bound to a DataFrame. One constructor only binds the fields to an existing
 * frame, and the other also writes the fixed start flag and the given length and control.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    class HdlcMessageHeader
    {
        private ByteField m_startFlag;
        private UShortField m_length;
        private ByteField m_control;

        /// <summary>
        /// Binds the fields without writing anything, so the properties read whatever the frame
        /// already holds.
        /// </summary>
        internal HdlcMessageHeader(DataFrame frame)
        {
            m_startFlag = new ByteField(frame);
            m_length = new UShortField(frame);
            m_control = new ByteField(frame);
        }

        internal HdlcMessageHeader(DataFrame frame, ushort length, byte control)
        {
            m_startFlag = new ByteField(frame);
            m_length = new UShortField(frame);
            m_control = new ByteField(frame);

            StartFlag = 0x7F;
            Length = length;
            Control = control;
        }

        internal static int SizeOfFields
        {
            get { return 2 * ByteField.SizeOf + UShortField.SizeOf; }
        }

        internal byte StartFlag
        {
            get { return m_startFlag.Value; }
            private set { m_startFlag.Value = value; }
        }

        internal ushort Length
        {
            get { return m_length.Value; }
            private set { m_length.Value = value; }
        }

        internal byte Control
        {
            get { return m_control.Value; }
            private set { m_control.Value = value; }
        }
    }
}
