/*
 * Serves as the base for frames that start with one header byte, packing a 2-bit direction, 5
 * reserved bits and a 1-bit version through BitVector32 sections. Both constructors create the
 * header field first and then write the version and the direction into it. The two properties each
 * read that byte and rewrite only their own bits, so the other bits are kept. One constructor
 * wraps an existing byte array, and the other allocates a new frame of a given size with the
 * current UTC time.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data;
using System.Collections.Specialized;
using NORRIRA.Equipment.VIA.Messages.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.VIA.Messages
{
    [Serializable]
    abstract class NorriraHeader : DataFrame
    {
        private const Byte CurrentHeaderVersion = 0;

        private ByteField norriraHeader;

        private static BitVector32.Section directionSec;
        private static BitVector32.Section reserved;
        private static BitVector32.Section versionSec;

        /// <summary>
        /// The sections are chained: CreateSection(3) takes bits 0-1, CreateSection(31,
        /// directionSec) takes the next five bits 2-6, and CreateSection(1, reserved) takes bit 7,
        /// so the three fill exactly one byte.
        /// </summary>
        static NorriraHeader()
        {
            directionSec = BitVector32.CreateSection(3);
            reserved = BitVector32.CreateSection(31, directionSec);
            versionSec = BitVector32.CreateSection(1, reserved);
        }

        internal static Int32 SizeOfNORRIRAHeader
        {
            get { return ByteField.SizeOf; }
        }
        
        internal Direction Direction
        {
            get
            {
                BitVector32 bitVector = new BitVector32(norriraHeader.Value);
                return (Direction)Convert.ToByte(bitVector[directionSec]);
            }
            private set
            {
                BitVector32 bitVector = new BitVector32(norriraHeader.Value);
                // Only bits 0-1 change, so the version bit survives; for example, version 1 with a
                // direction value of 2 gives header byte 0x82, and reading it masks bits 0-1 back
                // to 2.
                bitVector[directionSec] = (Int32)value;
                norriraHeader.Value = (Byte)bitVector.Data; 
            }
        }

        internal Byte HeaderVersion
        {
            get
            {
                BitVector32 bitVector = new BitVector32(norriraHeader.Value);
                return Convert.ToByte(bitVector[versionSec]);
            }
            private set
            {
                BitVector32 bitVector = new BitVector32(norriraHeader.Value);
                bitVector[versionSec] = (Int32)value;
                norriraHeader.Value = (Byte)bitVector.Data;
            }
        }

        protected NorriraHeader(Byte[] value, Int32 length)
            : base(value, length)
        {
            // The field must exist before the setters below, because they read its current value;
            // this constructor then sets version 0 and FromDevice.
            norriraHeader = new ByteField(this);
            HeaderVersion = NorriraHeader.CurrentHeaderVersion;
            Direction = Direction.FromDevice;
        }

        /// <summary>
        /// Uses MessageIdentity.Unknown as the frame identity.
        /// </summary>
        protected NorriraHeader(Int32 size, Direction direction)
            : this(MessageIdentity.Unknown, size, direction)
        {
        }

        /// <summary>
        /// A new frame of the given size (the header byte included), its header marked with the direction.
        /// </summary>
        protected NorriraHeader(MessageIdentity identity, Int32 size, Direction direction)
            : base(identity, UtcTime.Now, size)
        {
            norriraHeader = new ByteField(this);
            HeaderVersion = NorriraHeader.CurrentHeaderVersion;
            Direction = direction;
        }

    }
}
