// Written from their callers (they stood nowhere): the Altair frame constructors, the text frame, the protocol frame
// factory, the occurrence filter and the AT serial port layer. The layout is the one NorriraHeader.cs gives: one header
// byte (version, direction, payload type), then the device's bytes as they came.
namespace NORRIRA.Equipment.Altair.Messages
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    internal abstract partial class NorriraHeader
    {
        protected NorriraHeader(MessageIdentity identity, int size, Direction direction, PayloadType payloadType)
            : base(identity, UtcTime.Now, SizeOfNORRIRAHeader + size)
        {
            this.norriraHeader = new ByteField(this);
            this.HeaderVersion = CurrentHeaderVersion;
            this.Direction = direction;
            this.PayloadType = payloadType;
        }
    }

    internal partial class AltairMessage
    {
        protected AltairMessage(Data data, Direction direction, PayloadType payloadType)
            : this(data.Count, direction, payloadType)
        {
            this.DataField = new ByteArrayField(data.Count, this);
            this.DataField.Value = data.ToArray();
        }

        // An internal report of the driver, framed as the device's messages are.
        public AltairMessage(DataFrame frame, Direction direction)
            : this(frame.Data, direction)
        {
        }
    }

    // A text message of the trace port: its text, under the number the device gave it.
    [Serializable]
    internal class AltairTextFrame : AltairMessage
    {
        public AltairTextFrame(Data data, int messageId)
            : base(data, Direction.FromDevice, PayloadType.TextMessage)
        {
            this.MessageId = messageId;
        }

        public int MessageId { get; private set; }
    }

    // Lets a message number through at most the given number of times.
    public class AltairOccuranceProtocolFilter : IAltairProtocolFilter
    {
        private readonly int maximum;
        private int count;

        public AltairOccuranceProtocolFilter(int maximum)
        {
            this.maximum = maximum;
        }

        public bool Pass(int messageId, string message)
        {
            return ++this.count <= this.maximum;
        }
    }

    // The protocol port hands on layer 3 messages as they come: each read becomes one protocol frame.
    public class AltairProtocolFrameFactory : IFrameFactory
    {
        private readonly Queue<Data> received = new Queue<Data>();

        public void AddData(byte[] data, int count)
        {
            this.received.Enqueue(new Data(data, 0, count));
        }

        public void Clear()
        {
            this.received.Clear();
        }

        public IEnumerable<DataFrame> GetMessages()
        {
            while (this.received.Count > 0)
            {
                yield return new AltairProtocolFrame(this.received.Dequeue());
            }
        }
    }
}

namespace NORRIRA.Equipment.Altair.Port
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;

    // The serial port of the device's AT interface.
    internal class AltairSerialPortLayer : SerialPortLayer
    {
        public AltairSerialPortLayer(string portName, BaudRate baudRate)
            : base(portName, baudRate)
        {
        }
    }
}
