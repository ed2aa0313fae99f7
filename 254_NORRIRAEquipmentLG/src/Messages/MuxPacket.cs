using System;

using NORRIRA.DataModel;
using NORRIRA.Equipment.LG.Messages.Enums;

namespace NORRIRA.Equipment.LG.Messages
{
    /// <summary>
    /// MuxPacket class, describes a multiplexed packet.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public partial class MuxPacket : DataFrame
    {
        internal const UInt32 StartFlag = 0xa512485a;

        private UIntField m_startFlag;
        private UIntField m_sequenceNumber;
        private IntField m_payloadSize;
        private UShortField m_packetType;
        private ByteArrayField m_payload;
        private ByteArrayField m_dummy;


        /// <summary>
        /// Default constructor, creates a MuxPacket from a byte array.
        /// </summary>
        /// <param name="buffer">Portion of a raw data buffer containing multiplexed data.</param>
        /// <param name="size">The number of bytes of the provided buffer.</param>
        public MuxPacket(byte[] buffer, int size) : base(buffer, size)
        {
            m_startFlag = new UIntField(this);
            m_sequenceNumber = new UIntField(this);
            m_payloadSize = new IntField(this);
            m_packetType = new UShortField(this);
            m_payload = new ByteArrayField(m_payloadSize.Value, this);
            int dummySize = GetDummySize(m_payloadSize.Value);
            if(dummySize > 0)
                m_dummy = new ByteArrayField(dummySize, this);
        }

        /// <summary>
        /// Returns PacketType of the Mux packet.
        /// </summary>
        public PacketType PacketType { get { return (PacketType)m_packetType.Value; } }

        /// <summary>
        /// Returns the payload size.
        /// </summary>
        public int PayloadSize { get { return m_payloadSize.Value; } }


        /// <summary>
        /// Returns the payload.
        /// </summary>
        public byte[] Payload { get { return m_payload.Value; } }

        private static int GetDummySize(int payloadLength)
        {
            return (payloadLength + MuxHeaderSize) % 4;
        }

        private static int MuxHeaderSize 
        {
            get { return (3 * UIntField.SizeOf) + UShortField.SizeOf; }
        }
        private static int GetTotalSize(int payloadLength)
        {
            return MuxHeaderSize + payloadLength + GetDummySize(payloadLength);
        }
    }
}
