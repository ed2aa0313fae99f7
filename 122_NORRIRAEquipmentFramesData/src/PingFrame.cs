using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using business = NORRIRA.Business;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Class implementing data object frame for use by ping cycler.
    /// </summary>
    [Serializable]
    public sealed class PingFrame : DataObjectFrame
    {
        // delay between pings
        private TimeSpan delay;

        // packet size
        private business.FileSize packetSize;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="delay">
        /// Delay between pings.
        /// </param>
        /// <param name="packetSize">
        /// Packet size.
        /// </param>
        public PingFrame(TimeSpan delay, business.FileSize packetSize)
            : this(ProducerIdentity.Unassigned, delay, packetSize)
        {
        }

        public PingFrame()
            : this(TimeSpan.Zero, null)
        {
        }

        public PingFrame(ProducerIdentity producerIdentity, TimeSpan delay, business.FileSize packetSize)
            : base(producerIdentity, MessageIdentity.Ping)
        {
            Delay = delay;
            PacketSize = packetSize;
        }


        /// <summary>
        /// Delay between pings
        /// </summary>
        public TimeSpan Delay
        {
            get { return delay; }
            private set { delay = value; }
        }


        /// <summary>
        /// Packet size.
        /// </summary>
        public business.FileSize PacketSize
        {
            get { return packetSize; }
            private set { packetSize = value; }
        }


        /// <summary>
        /// Deserializes frame from provided stream.
        /// </summary>
        /// <param name="input">
        /// Stream to read serialized frame from.
        /// </param>
        /// <param name="serializedVersion">
        /// Version of serialization scheme that was used to serialize frame
        /// being read.
        /// </param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Is thrown if <paramref name="serializedVersion"/> is higher than
        /// the latest frame serialization scheme version supported by the
        /// implementation.
        /// </exception>
        protected override void Deserialize(Stream input, Version
            serializedVersion)
        {
			base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion < Version1_0 || serializedVersion >
                Version1_3)
            {
                throw new ArgumentOutOfRangeException("serializedVersion",
                    serializedVersion, Properties.Resources.
                    SerializedVersionNotSupported);
            }

            Delay = TimeSpan.FromMilliseconds(reader.ReadInt32());

            // deserialize packet size: value is in octets
            PacketSize = new business.FileSize(reader.
                ReadUInt32() /*octets*/, Unit.Octets);
        }


        /// <summary>
        /// Serializes frame into provided output stream.
        /// </summary>
        /// <param name="output">
        /// Stream to serialize frame to.
        /// </param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            // serialize attributes
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write((Int32)Delay.TotalMilliseconds);

            // serialize packet size: we are serializing to octets
            writer.Write((UInt32)PacketSize.ToDouble(Unit.Octets).Value);
        }


        /// <summary>
        /// Returns size of frame after serialization in bytes.
        /// </summary>
        protected override Int32 SerializeSize
        {
            get
            {
                return base.SerializeSize +
                    4 /*delay (int)*/ + 4 /*packet size (uint)*/;
            }
        }
    }
}
