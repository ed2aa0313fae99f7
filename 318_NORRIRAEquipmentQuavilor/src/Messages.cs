// The constructors of the Quavilor message frames that their subclasses and callers use and that stood nowhere (the
// other halves of the partial QuavilorMessage and IpcMessageFrame), written from their callers and from the layout the
// fields and the diagnostic channel's parser give: a NORRIRA header byte (direction, structure; what 123's decoder reads
// first), then the HDLC frame: start flag 0x7F, length (little endian; the bytes between the flags), control byte, the IPC
// header (length, message and ack sequence, main and sub command, command type), the parameters, and end flag 0x7E.

namespace NORRIRA.Equipment.Quavilor.Messages
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    partial class QuavilorMessage
    {
        // A message to send or report: the NORRIRA header and room for sizeOfMessage bytes behind it.
        protected QuavilorMessage(int sizeOfMessage, Enum.Direction direction)
            : this(new byte[NorriraHeader.SizeOfFields + sizeOfMessage], direction)
        {
        }

        // A message read from the device: its size bytes behind a NORRIRA header that says they came to the monitor.
        protected QuavilorMessage(byte[] value, int size)
            : this(BehindHeader(value, size), Enum.Direction.ToDiagnosticMonitor)
        {
        }

        private QuavilorMessage(byte[] withHeader, Enum.Direction direction)
            : base(ProducerIdentity.Quavilor, new NORRIRA.Core.Data(withHeader, withHeader.Length))
        {
            NorriraHeader = new NorriraHeader(this, direction, Enum.MessageStructureStart.HdlcMessageFrame);
        }

        private static byte[] BehindHeader(byte[] value, int size)
        {
            var bytes = new byte[NorriraHeader.SizeOfFields + size];
            Buffer.BlockCopy(value, 0, bytes, NorriraHeader.SizeOfFields, size);
            return bytes;
        }
    }

    partial class HdlcMessageFrame
    {
        // An HDLC frame around size bytes of body: header (flag, length, control), body, end flag.
        protected HdlcMessageFrame(int size, byte control)
            : base(HdlcMessageHeader.SizeOfFields + size + HdlcMessageTail.SizeOfFields)
        {
            HdlcHeader = new HdlcMessageHeader(this, (ushort)(HdlcMessageHeader.SizeOfFields - 1 + size), control);
            HdlcTail = new HdlcMessageTail(this);
        }
    }

    partial class HdlcMessageBody
    {
        protected HdlcMessageBody(byte[] value, int size)
            : base(value, size)
        {
        }
    }

    partial class QuavilorInternalReport
    {
        // The driver's own report (an AT command, a connect) handed on to the decoder as an internal message.
        internal QuavilorInternalReport(DataFrame report)
            : base(report.Length, Enum.Direction.ToInternal)
        {
            payload = new ByteArrayField(report.Length, this);
            payload.Value = report.Data.ToArray();
        }
    }
}

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc
{
    partial class IpcMessageFrame
    {
        // An IPC message with size bytes of parameters; the IPC length counts its header and the parameters.
        protected IpcMessageFrame(byte msgSeq, byte ackSeq, Enum.MainCommand mainCmd, byte subCmd, byte cmdType, int size, byte control)
            : base(SizeOfIpcHeader + size, control)
        {
            m_length = new NORRIRA.DataModel.UShortField(this);
            m_msgSeq = new NORRIRA.DataModel.ByteField(this);
            m_ackSeq = new NORRIRA.DataModel.ByteField(this);
            m_mainCmd = new NORRIRA.DataModel.ByteField(this);
            m_subCmd = new NORRIRA.DataModel.ByteField(this);
            m_cmdType = new NORRIRA.DataModel.ByteField(this);

            IpcLength = (ushort)(SizeOfIpcHeader + size);
            MsgSeq = msgSeq;
            AckSeq = ackSeq;
            MainCmd = mainCmd;
            SubCmd = subCmd;
            CmdType = cmdType;
        }
    }
}

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.Him
{
    partial class HimMessageFrame
    {
        protected HimMessageFrame(byte[] value, int size)
            : base(value, size)
        {
        }
    }
}

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    partial class DmControlMessage
    {
        // A control message without parameters (start, stop, reset, sleep, wake up).
        protected DmControlMessage(byte msgSeq, Enum.ControlCommandType cmdType)
            : this(msgSeq, cmdType, 0)
        {
        }
    }
}
