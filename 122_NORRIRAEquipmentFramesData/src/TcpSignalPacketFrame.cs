/*
 * Carries a TCP header-flags byte and a direction byte as a data frame, alongside the session
 * identity and optional UTC time kept by the base frame. Every constructor chains down to one of
 * the two widest overloads, which fill in ProducerIdentity.Empty, the TcpSignalPacketMessage
 * identity and CurrentVersion when they are not given. On the wire the base fields come first,
 * then the flags byte, then the direction byte. Serialize, Deserialize and SerializeSize must keep
 * that same order and count.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public partial class TcpSignalPacketFrame : DataObjectFrame
    {
        /// <summary>
        /// Holds the flag byte as given; no bits are checked or masked here.
        /// </summary>
        private byte m_TcpHeaderFlags;
        private byte m_Direction;

        public byte TcpHeaderFlags
        {
            get { return m_TcpHeaderFlags; }
            internal set { m_TcpHeaderFlags = value; }
        }

        public byte Direction
        {
            get { return m_Direction; }
            internal set { m_Direction = value; }
        }

        /// <summary>
        /// Parameterless form for reading: all three values start at zero until Deserialize fills
        /// the frame from the stream.
        /// </summary>
        public TcpSignalPacketFrame()
            : this(0, 0, 0)
        {
        }

        public TcpSignalPacketFrame(byte headerFlags, byte direction, int sessionIdentity)
            : this(ProducerIdentity.Empty, headerFlags, direction, sessionIdentity)
        {
        }

        public TcpSignalPacketFrame(byte headerFlags, byte direction, int sessionIdentity, UtcTime utcTime)
            : this(ProducerIdentity.Empty, headerFlags, direction, sessionIdentity, utcTime)
        {
        }

        public TcpSignalPacketFrame(ProducerIdentity producerIdentity, byte headerFlags, byte direction, int sessionIdentity)
            : this(producerIdentity, MessageIdentity.TcpSignalPacketMessage, CurrentVersion, headerFlags, direction, sessionIdentity)
        {
        }

        public TcpSignalPacketFrame(ProducerIdentity producerIdentity, byte headerFlags, byte direction, int sessionIdentity, UtcTime utcTime)
            : this(producerIdentity, MessageIdentity.TcpSignalPacketMessage, CurrentVersion, headerFlags, direction, sessionIdentity, utcTime)
        {
        }

        /// <summary>
        /// Leaves UtcTime at whatever the base sets; the overload below differs only by also
        /// assigning UtcTime.
        /// </summary>
        public TcpSignalPacketFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion,
            byte headerFlags, byte direction, int sessionIdentity)
            : base(producerIdentity, messageIdentity, highestSupportedVersion)
        {
            TcpHeaderFlags = headerFlags;
            Direction = direction;
            SessionIdentity = sessionIdentity;
        }

        public TcpSignalPacketFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion,
            byte headerFlags, byte direction, int sessionIdentity, UtcTime utcTime)
            : base(producerIdentity, messageIdentity, highestSupportedVersion)
        {
            TcpHeaderFlags = headerFlags;
            Direction = direction;
            SessionIdentity = sessionIdentity;
            UtcTime = utcTime;
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            // Read after the base fields, in the order Serialize writes them; swapping the two
            // reads would exchange flags and direction.
            TcpHeaderFlags = reader.ReadByte();
            Direction = reader.ReadByte();
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);

            writer.Write(TcpHeaderFlags);
            writer.Write(Direction);
        }

        protected override int SerializeSize
        {
            // Adds one byte for each of the two fields, so a base size of 20 gives 22.
            get { return base.SerializeSize
            + 1 // TcpHeaderFlags
            + 1; } // Direction
        }
    }
}
