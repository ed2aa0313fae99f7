using System;
using System.Collections.Specialized;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.LG.Messages.Enums;

namespace NORRIRA.Equipment.LG.Messages
{
    /// <summary>
    /// Header preceding the data sent and received on LG Channels.
    /// </summary>
    [Serializable]
    abstract partial class NorriraHeader : DataFrame
    {
        private const byte CurrentHeaderVersion = 0;

        private static BitVector32.Section DirectionSec = BitVector32.CreateSection(3);
        private static BitVector32.Section Reserved = BitVector32.CreateSection(31, DirectionSec);
        private static BitVector32.Section VersionSec = BitVector32.CreateSection(1, Reserved);

        private ByteField m_norriraHeader;

        /// <summary>
        /// Creates a header from a raw data buffer.
        /// </summary>
        /// <param name="value">The raw data.</param>
        /// <param name="length">The number of bytes of the provided buffer.</param>
        protected NorriraHeader(byte[] value, int length)
            : base(value, length)
        {
            m_norriraHeader = new ByteField(this);
            HeaderVersion = CurrentHeaderVersion;
            Direction = Direction.FromDevice;
        }

        /// <summary>
        /// Creates a header for a message of the given size and direction.
        /// </summary>
        /// <param name="size">The size of the message.</param>
        /// <param name="direction">The direction of the message.</param>
        protected NorriraHeader(int size, Direction direction)
            : this(default(MessageIdentity), size, direction)
        {
        }

        /// <summary>
        /// Returns the size of the header.
        /// </summary>
        internal static int SizeOfNORRIRAHeader
        {
            get { return ByteField.SizeOf; }
        }

        /// <summary>
        /// The direction of the message.
        /// </summary>
        internal Direction Direction
        {
            get
            {
                BitVector32 bits = new BitVector32(m_norriraHeader.Value);
                return (Direction)Convert.ToByte(bits[DirectionSec]);
            }
            private set
            {
                BitVector32 bits = new BitVector32(m_norriraHeader.Value);
                bits[DirectionSec] = (int)value;
                m_norriraHeader.Value = (byte)bits.Data;
            }
        }

        /// <summary>
        /// The version of the header.
        /// </summary>
        internal byte HeaderVersion
        {
            get
            {
                BitVector32 bits = new BitVector32(m_norriraHeader.Value);
                return Convert.ToByte(bits[VersionSec]);
            }
            private set
            {
                BitVector32 bits = new BitVector32(m_norriraHeader.Value);
                bits[VersionSec] = value;
                m_norriraHeader.Value = (byte)bits.Data;
            }
        }
    }
}
