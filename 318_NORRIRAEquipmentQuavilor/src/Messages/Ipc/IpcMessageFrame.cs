/*
 * Abstract IPC frame with a six-field header: a ushort length, then the message sequence, ack
 * sequence, main command, sub command and command type bytes. The byte-array constructor maps
 * these fields over existing data. The building constructor chains to the seven-argument
 * constructor and fills the ack sequence with AckDeafultSetting. The setters are private, so only
 * this class writes header values. Subclasses such as DmMessageFrame and DmControlMessage narrow
 * SubCmd and CmdType to their own enums.
 */
using System;
using T = NORRIRA.DataModel;
using NORRIRA.DataModel.BigEndian;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc
{
    [Serializable]
    abstract partial class IpcMessageFrame : HdlcMessageBody
    {
        /// <summary>
        /// Ack sequence carried by every frame built through the six-argument constructor.
        /// </summary>
        internal const byte AckDeafultSetting = 0xff;

        private T.UShortField m_length;
        private T.ByteField m_msgSeq;
        private T.ByteField m_ackSeq;
        private T.ByteField m_mainCmd;
        private T.ByteField m_subCmd;
        private T.ByteField m_cmdType;

        protected IpcMessageFrame(
            byte msgSeq,
            Enum.MainCommand mainCmd,
            byte subCmd,
            byte cmdType,
            int size,
            byte control)
            : this(msgSeq, AckDeafultSetting, mainCmd, subCmd, cmdType, size, control)
        {
        }

        /// <summary>
        /// Six fields, matching the five bytes and one ushort counted by SizeOfIpcHeader; adding or
        /// removing one here means that count must change too.
        /// </summary>
        protected IpcMessageFrame(byte[] value, int size)
            : base(value, size)
        {
            m_length = new T.UShortField(this);
            m_msgSeq = new T.ByteField(this);
            m_ackSeq = new T.ByteField(this);
            m_mainCmd = new T.ByteField(this);
            m_subCmd = new T.ByteField(this);
            m_cmdType = new T.ByteField(this);
        }

        /// <summary>
        /// If ByteField.SizeOf is 1 and UShortField.SizeOf is 2, this is 5 + 2 = 7.
        /// </summary>
        protected static int SizeOfIpcHeader
        {
            get
            {
                return (5 * T.ByteField.SizeOf) + T.UShortField.SizeOf;
            }
        }

        internal ushort IpcLength
        {
            get
            {
                return m_length.Value;
            }
            private set
            {
                m_length.Value = value;
            }
        }

        internal byte MsgSeq
        {
            get
            {
                return m_msgSeq.Value;
            }
            private set
            {
                m_msgSeq.Value = value;
            }
        }

        internal byte AckSeq
        {
            get
            {
                return m_ackSeq.Value;
            }
            private set
            {
                m_ackSeq.Value = value;
            }
        }

        /// <summary>
        /// An enum cast never checks its range, so an unknown byte comes back as an unnamed
        /// MainCommand value.
        /// </summary>
        internal Enum.MainCommand MainCmd 
        {
            get
            {
                return (Enum.MainCommand)m_mainCmd.Value;
            }
            private set
            {
                m_mainCmd.Value = (byte)value;
            }
        }

        internal byte SubCmd 
        {
            get
            {
                return m_subCmd.Value;
            }
            private set
            {
                m_subCmd.Value = value;
            }
        }

        internal byte CmdType
        {
            get
            {
                return m_cmdType.Value;
            }
            private set
            {
                m_cmdType.Value = value;
            }
        }
    }
}
