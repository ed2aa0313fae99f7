// Written from their callers (they stood nowhere): the direction of a Melvovo frame, the send constructor of the
// header (one header byte: direction, reserved bits, version) and the message that carries an internal report.
namespace NORRIRA.Equipment.Melvovo.Messages
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    public enum Direction
    {
        FromDevice = 0,
        ToDevice,
        Internal
    }

    abstract partial class NorriraHeader
    {
        protected NorriraHeader(MessageIdentity identity, int size, Direction direction)
            : base(identity, UtcTime.Now, SizeOfNORRIRAHeader + size)
        {
            norriraHeader = new ByteField(this);
            HeaderVersion = CurrentHeaderVersion;
            this.Direction = direction;
        }
    }

    // A frame's bytes behind the header, in the given direction.
    [Serializable]
    internal class MelvovoMessage : NorriraHeader
    {
        private readonly ByteArrayField data;

        public MelvovoMessage(DataFrame frame, Direction direction)
            : base(frame.Data.Count, direction)
        {
            this.data = new ByteArrayField(frame.Data.Count, this);
            this.data.Value = frame.Data.ToArray();
        }
    }
}

namespace NORRIRA.Equipment.Melvovo
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;

    // The serial port of the modem's AT interface.
    internal class MelvovoSerialPortLayer : SerialPortLayer
    {
        public MelvovoSerialPortLayer(string portName, BaudRate baudRate)
            : base(portName, baudRate)
        {
        }
    }
}
