using System;
using System.Collections.Specialized;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Melvovo.Messages
{
    /// <summary>
    /// Represents a byte that defines the message type, direction and
    /// version of the protocol. However, the version should be fixed to 0!!
    /// </summary>
    [Serializable]
    abstract partial class NorriraHeader : DataFrame
    {
        const byte CurrentHeaderVersion = 0;

        static readonly BitVector32.Section directionSec;
        static readonly BitVector32.Section reserved;
        static readonly BitVector32.Section versionSec;

        ByteField norriraHeader;

        // These are present on the NorriraHeader, because we always will deal with thosed data
        // in the derived classes, otherwise we would create a lot of weird classes for no reason.

        /// <summary>
        /// Size in bytes of header.
        /// </summary>
        internal static int SizeOfNORRIRAHeader { get { return ByteField.SizeOf; } }

        /// <summary>
        /// Gets the direction part of the message type. For description see <see cref="Direction"/>.
        /// </summary>
        internal Direction Direction
        {
            get
            {
                var bv32 = new BitVector32(norriraHeader.Value);
                return (Direction)Convert.ToByte(bv32[directionSec]);
            }
            private set
            {
                var bv32 = new BitVector32(norriraHeader.Value);
                bv32[directionSec] = (int)value;
                norriraHeader.Value = (byte)bv32.Data;
            }
        }

        /// <summary>
        /// Gets the version number for the Tags protocol. Since we are implementing
        /// message type for Norrira on Melvovo Tags Protocol, this version number is
        /// always 0.
        /// </summary>
        internal byte HeaderVersion
        {
            get
            {
                var bv32 = new BitVector32(norriraHeader.Value);
                return Convert.ToByte(bv32[versionSec]);
            }
            private set
            {
                var bv32 = new BitVector32(norriraHeader.Value);
                bv32[versionSec] = (int)value;
                norriraHeader.Value = (byte)bv32.Data;
            }
        }

        /// <summary>
        /// Constructor for receive.
        /// </summary>
        /// <param name="value">Byte array to be used to create this fram</param>
        /// <param name="length">Length of NorriraHeader in bytes</param>
        protected NorriraHeader(byte[] value, int length) : base(value, length)
        {
            norriraHeader = new ByteField(this);
            HeaderVersion = CurrentHeaderVersion;
            this.Direction = Direction.FromDevice;
        }

        /// <summary>
        /// Constructor for send.
        /// </summary>
        protected NorriraHeader(int size, Direction direction) : this(MessageIdentity.Command, size, direction) { }

        // Bit sections - remember that first given value is at first position.
        static NorriraHeader()
        {
            directionSec = BitVector32.CreateSection(3);
            reserved = BitVector32.CreateSection(31, directionSec);
            versionSec = BitVector32.CreateSection(1, reserved);
        }
    }
}
