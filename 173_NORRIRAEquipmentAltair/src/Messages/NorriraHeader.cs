namespace NORRIRA.Equipment.Altair.Messages
{
    using System;
    using System.Collections.Specialized;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// NORRIRA Header, 1 byte.
    /// </summary>
    [Serializable]
    internal abstract partial class NorriraHeader : DataFrame
    {
        /// <summary>
        /// Current protocol header version.
        /// </summary>
        private const byte CurrentHeaderVersion = 0;

        /// <summary>
        /// Describes the version section.
        /// </summary>
        private static BitVector32.Section versionSec = BitVector32.CreateSection(3);

        /// <summary>
        /// Describes the direction section.
        /// </summary>
        private static BitVector32.Section directionSec = BitVector32.CreateSection(3, versionSec);

        /// <summary>
        /// Describes the payload type section.
        /// </summary>
        private static BitVector32.Section payloadTypeSec = BitVector32.CreateSection(3, directionSec);

        /// <summary>
        /// Describes the reserved section.
        /// </summary>
        private static BitVector32.Section reserved = BitVector32.CreateSection(3, payloadTypeSec);

        /// <summary>
        /// Machine header, 1 byte.
        /// </summary>
        private ByteField norriraHeader;

        /// <summary>
        /// Initializes a new instance of the NorriraHeader class.
        /// </summary>
        /// <param name="value">Byte array to copy</param>
        /// <param name="length">Length of the byte array</param>
        protected NorriraHeader(byte[] value, int length)
            : base(value, length)
        {
            this.norriraHeader = new ByteField(this);
            this.HeaderVersion = 0x00;
            this.PayloadType = PayloadType.Layer3Message;
            this.Direction = Direction.FromDevice;
        }

        /// <summary>
        /// Initializes a new instance of the NorriraHeader class.
        /// </summary>
        /// <param name="size">Length of the data frame</param>
        /// <param name="direction">From or to device.</param>
        /// <param name="payloadType">Type of the payload</param>
        protected NorriraHeader(int size, Direction direction, PayloadType payloadType)
            : this(MessageIdentity.Undefined, size, direction, payloadType)
        {
        }

        /// <summary>
        /// Gets the size of norriraHeader.
        /// </summary>
        internal static int SizeOfNORRIRAHeader
        {
            get
            {
                return ByteField.SizeOf;
            }
        }

        /// <summary>
        /// Gets direction property .
        /// </summary>
        internal Direction Direction
        {
            get
            {
                BitVector32 bts = new BitVector32((int)this.norriraHeader.Value);
                return (Direction)Convert.ToByte(bts[directionSec]);
            }

            private set
            {
                BitVector32 bts = new BitVector32((int)this.norriraHeader.Value);
                bts[directionSec] = (int)value;
                this.norriraHeader.Value = (byte)bts.Data;
            }
        }

        /// <summary>
        /// Gets payloadType property .
        /// </summary>
        internal PayloadType PayloadType
        {
            get
            {
                BitVector32 bts = new BitVector32((int)this.norriraHeader.Value);
                return (PayloadType)Convert.ToByte(bts[payloadTypeSec]);
            }

            private set
            {
                BitVector32 bts = new BitVector32((int)this.norriraHeader.Value);
                bts[payloadTypeSec] = (int)value;
                this.norriraHeader.Value = (byte)bts.Data;
            }
        }

        /// <summary>
        /// Gets header version .
        /// </summary>
        internal byte HeaderVersion
        {
            get
            {
                BitVector32 bts = new BitVector32((int)this.norriraHeader.Value);
                return Convert.ToByte(bts[versionSec]);
            }

            private set
            {
                BitVector32 bts = new BitVector32((int)this.norriraHeader.Value);
                bts[versionSec] = (int)value;
                this.norriraHeader.Value = (byte)bts.Data;
            }
        }
    }
}
