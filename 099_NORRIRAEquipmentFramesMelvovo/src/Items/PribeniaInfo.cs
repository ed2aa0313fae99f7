/*
 * Stores six 32-bit identifiers, serializes them as a version-prefixed binary record and derives
 * code objects from Id2, Id4 and Id6. Those three ids pack digits in 4-bit groups. ExtractGalsaren
 * reads three digits from bits 16 to 27, and ExtractMnc reads two or three digits from bits 0 to
 * 11. The Galsaren and Mnc properties wrap those numbers in MobileCountryCode and
 * MobileNetworkCode objects on each read. Serialize, Deserialize and SerializeSize share one
 * layout of two version bytes and six UInt32 values.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    using System;
    using System.IO;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    /// <summary>
    /// Implements item PribeniaInfo
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class PribeniaInfo : SerializableItem
    {

        #region Private Members

        /// <summary>
        /// Set to Version_1_0 by the constructor and written as the record header; the version
        /// Deserialize reads is not kept.
        /// </summary>
        Version currentVersion;

        private uint id1;
        private uint id2;
        private uint id3;
        private uint id4;
        private uint id5;
        private uint id6;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor for the PribeniaInfo object
        /// </summary>
        public PribeniaInfo() :
            this(0, 0, 0, 0, 0, 0)
        {

        }

        /// <summary>
        /// Constructor for PRIBENIA object.
        /// </summary>        
        public PribeniaInfo(uint id1, uint id2, uint id3, uint id4, uint id5, uint id6)
        {
            // Ids go through internal setters that only store them. Zero is accepted, and in
            // PribeniaInfoFormatter a zero Id1, Id3 or Id5 means the matching group is skipped.
            currentVersion = SerializeVersion.Version_1_0;
            this.Id1 = id1;
            this.Id2 = id2;
            this.Id3 = id3;
            this.Id4 = id4;
            this.Id5 = id5;
            this.Id6 = id6;
        }

        #endregion
        
        #region Public Methods

        /// <summary>
        /// Gets the id1 
        /// </summary>
        public uint Id1
        {
            get
            {
                return id1;
            }
            internal set
            {
                id1 = value;
            }
        }

        /// <summary>
        /// Gets the id2 
        /// </summary>
        public uint Id2
        {
            get
            {
                return id2;
            }
            internal set
            {
                id2 = value;
            }
        }

        /// <summary>
        /// Gets the id3 
        /// </summary>
        public uint Id3
        {
            get
            {
                return id3;
            }
            internal set
            {
                id3 = value;
            }
        }

        /// <summary>
        /// Gets the id4 
        /// </summary>
        public uint Id4
        {
            get
            {
                return id4;
            }
            internal set
            {
                id4 = value;
            }
        }

        /// <summary>
        /// Gets the id5 
        /// </summary>
        public uint Id5
        {
            get
            {
                return id5;
            }
            internal set
            {
                id5 = value;
            }
        }

        /// <summary>
        /// Gets the id6 
        /// </summary>
        public uint Id6
        {
            get
            {
                return id6;
            }
            internal set
            {
                id6 = value;
            }
        }

        /// <summary>
        /// Gets the GALSAREN fromthe id2.
        /// </summary>
        public MobileCountryCode Id2Galsaren
        {
            get
            {
                // Computed from Id2 on every access, so each read creates a new MobileCountryCode
                // that reflects the current Id2.
                return new MobileCountryCode(ExtractGalsaren(this.Id2));
            }
        }

        /// <summary>
        /// Gets the GALSAREN fromthe id4.
        /// </summary>
        public MobileCountryCode Id4Galsaren
        {
            get
            {
                return new MobileCountryCode(ExtractGalsaren(this.Id4));
            }

        }

        /// <summary>
        /// Gets the GALSAREN fromthe id6.
        /// </summary>
        public MobileCountryCode Id6Galsaren
        {
            get
            {
                return new MobileCountryCode(ExtractGalsaren(this.Id6));
            }

        }

        /// <summary>
        /// Gets the MNC fromthe id2.
        /// </summary>
        public MobileNetworkCode Id2Mnc
        {
            get
            {
                // Uses the low 12 bits of Id2, while Id2Galsaren uses bits 16 to 27 of the same
                // value, so both codes can be packed into one id.
                return new MobileNetworkCode(ExtractMnc(this.Id2));
            }
        }

        /// <summary>
        /// Gets the MNC fromthe id4.
        /// </summary>
        public MobileNetworkCode Id4Mnc
        {
            get
            {
                return new MobileNetworkCode(ExtractMnc(this.Id4));
            }

        }

        /// <summary>
        /// Gets the MNC fromthe id6.
        /// </summary>
        public MobileNetworkCode Id6Mnc
        {
            get
            {
                return new MobileNetworkCode(ExtractMnc(this.Id6));
            }

        }

        // <summary>
        /// Serialize the Serializable items.
        /// </summary>
        /// <param name="writer">Binary writer object.</param>        
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            // Writes through the properties at 4 bytes per id, in Id1 to Id6 order, which
            // Deserialize reads back in the same order.
            writer.Write(Id1);
            writer.Write(Id2);
            writer.Write(Id3);
            writer.Write(Id4);
            writer.Write(Id5);
            writer.Write(Id6);
        }

        /// <summary>
        /// Deserialize the datas to item.
        /// </summary>        
        /// <param name="reader">BinaryReader object.</param>
        /// <returns>Item object.</returns>
        internal static PribeniaInfo Deserialize(BinaryReader reader)
        {
            int majorversion = reader.ReadByte();
            int minorversion = reader.ReadByte();
            Version majorMinorVersion = new Version(majorversion, minorversion);

            uint id1 = 0;
            uint id2 = 0;
            uint id3 = 0;
            uint id4 = 0;
            uint id5 = 0;
            uint id6 = 0;

            // Ids are read only when the stored version compares at least Version_1_0. Otherwise
            // they stay 0 and only the version bytes are taken from the stream.
            if (majorMinorVersion >= SerializeVersion.Version_1_0)
            {
                id1 = reader.ReadUInt32();
                id2 = reader.ReadUInt32();
                id3 = reader.ReadUInt32();
                id4 = reader.ReadUInt32();
                id5 = reader.ReadUInt32();
                id6 = reader.ReadUInt32();
            }
            
            return new PribeniaInfo(id1, id2, id3, id4, id5, id6);
        }

        /// <summary>
        /// Get size of the serailzed data.        
        /// </summary>
        /// <returns>Size of the data.</returns>
        internal override int SerializeSize()
        {
            // Six 4-byte ids plus two version bytes: 24 + 2 = 26 bytes.
            return (sizeof(uint) * 6) + 2;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Takes the nibbles at bits 24-27, 20-23 and 16-19 as hundreds, tens and units. For
        /// example, 0x02340000 gives 2, 3 and 4 and returns 234. Bits 28-31 and 0-15 are ignored.
        /// </summary>
        private static int ExtractGalsaren(UInt32 input)
        {
            // The mask is applied before the shift, and the masked value is at most 0x0F000000, so
            // the cast to int stays positive.
            int num1 = (int)(input & 0xF000000) >> 24;
            int num2 = (int)(input & 0xF00000) >> 20;
            int num3 = (int)(input & 0xF0000) >> 16;

            return num1 * 100 + num2 * 10 + num3;                    
        }

        /// <summary>
        /// Reads the nibbles at bits 0-3, 4-7 and 8-11 as num1, num2 and num3, and returns a
        /// three-digit or two-digit number depending on num1. Bits 12 and up are ignored.
        /// </summary>
        private static int ExtractMnc(UInt32 input)
        {
            int num1 = (int)(input & 0xF) >> 0;
            int num2 = (int)(input & 0xF0) >> 4;
            int num3 = (int)(input & 0xF00) >> 8;

            int res;

            // A num1 of 0-9 counts as a third digit: 0x123 gives 1*100 + 2*10 + 3 = 123. A num1 of
            // 10-15 is dropped, and num3 and num2 form two digits: 0x12F gives 1*10 + 2 = 12. num2
            // and num3 are used as they are, without this check.
            if (num1 < 10)
            {
                res = num3 * 100 + num2 * 10 + num1;
            }
            else
            {
                res = num3 * 10 + num2;
            }

            return res;
        }

        #endregion
    }
}
