/*
 * Describes the trailing end flag byte of a frame. Unlike the header, its only constructor always
 * writes the flag, so every tail built on a frame sets it.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    class HdlcMessageTail
    {
        private ByteField m_endFlag;

        internal HdlcMessageTail(DataFrame frame)
        {
            m_endFlag= new ByteField(frame, (FieldOffset)1);
            EndFlag = 0x7E;
        }

        internal static int SizeOfFields
        {
            get { return ByteField.SizeOf; }
        }

        internal byte EndFlag
        {
            get { return m_endFlag.Value; }
            private set { m_endFlag.Value = value; }
        }
    }
}
