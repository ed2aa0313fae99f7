/*
 * Holds a fixed set of RACH settings of mixed widths and converts them to and from a compact
 * binary record. The fields are bytes, one signed byte, two unsigned 32-bit integers and one
 * signed 32-bit integer. Instances come from the full constructor, the all-zero parameterless one
 * or Deserialize, and only this assembly can change values afterwards, through the internal
 * setters. Serialize writes a two-byte version prefix and then the twelve fields in a fixed order
 * that Deserialize reads back identically. SerializeSize returns the record's byte length, which
 * has to follow any change to that layout.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// This object represents the 4G specific RACH configurations.
    /// </summary>
    [Serializable]
    [DisplayName("PHY RACH Configuration")]
    [CLSCompliant(false)]
    public class PhyRachConfig : SerializableItem
    {
        /// <summary>
        /// Version stamped on this instance and written as the record's prefix. It is set only in
        /// the full constructor, so a deserialized instance re-serializes with
        /// SerializeVersion.Version_1_0 whatever version was read.
        /// </summary>
        private Version currentVersion;

        private byte macContentionResolutionTimer;

        private byte maxHarqMsg3Tx;

        /// <summary>
        /// This field is stored in the record as a four-byte unsigned integer, so it cannot hold
        /// negative values.
        /// </summary>
        private uint msgPowerOffsetGroupB;

        private uint msgSizeGroupA;

        /// <summary>
        /// This field is signed, so negative values survive the round trip; it takes four bytes in
        /// the record.
        /// </summary>
        private Int32 preambleInitRxTargetPower;

        private byte preambleTransMax;

        /// <summary>
        /// Signed byte ranging from -128 to 127; it is read back with ReadSByte so the sign is
        /// preserved.
        /// </summary>
        private sbyte raRampPwr;

        private byte rachMaskIndex;

        private byte preambleGroupANumber;

        private byte preambleIdx;

        private byte raPreambleNumber;

        private byte raResponseWindowSize;

        /// <summary>
        /// Produces an all-zero configuration, identical to what Deserialize returns when the
        /// stored version is below SerializeVersion.Version_1_0.
        /// </summary>
        public PhyRachConfig()
            : this(unchecked((byte)0), unchecked((byte)0), unchecked((uint)0), unchecked((uint)0), 0, unchecked((byte)0), unchecked((sbyte)0), unchecked((byte)0), unchecked((byte)0), unchecked((byte)0), unchecked((byte)0), unchecked((byte)0))
        {
        }

        /// <summary>
        /// Parameter order matches the record's field order, and Deserialize relies on it by
        /// passing its locals positionally. Many neighbouring parameters share a type, so a swapped
        /// pair would compile and silently exchange values.
        /// </summary>
        public PhyRachConfig(byte macContentionResolutionTimer, byte maxHarqMsg3Tx, uint msgPowerOffsetGroupB, uint msgSizeGroupA, Int32 preambleInitRxTargetPower, byte preambleTransMax, sbyte raRampPwr, byte rachMaskIndex, byte preambleGroupANumber, byte preambleIdx, byte raPreambleNumber, byte raResponseWindowSize)
        {
            // The constructor always stamps this format version, so Serialize writes this version.
            this.currentVersion = SerializeVersion.Version_1_0;
            // The internal setters store values unchanged with no range checks, so any value of
            // each field's type is accepted.
            this.MacContentionResolutionTimer = macContentionResolutionTimer;
            this.MaxHarqMsg3Tx = maxHarqMsg3Tx;
            this.MsgPowerOffsetGroupB = msgPowerOffsetGroupB;
            this.MsgSizeGroupA = msgSizeGroupA;
            this.PreambleInitRxTargetPower = preambleInitRxTargetPower;
            this.PreambleTransMax = preambleTransMax;
            this.RaRampPwr = raRampPwr;
            this.RachMaskIndex = rachMaskIndex;
            this.PreambleGroupANumber = preambleGroupANumber;
            this.PreambleIdx = preambleIdx;
            this.RaPreambleNumber = raPreambleNumber;
            this.RaResponseWindowSize = raResponseWindowSize;
        }

        [DisplayName("MAC Contention Resolution Timer")]
        public byte MacContentionResolutionTimer
        {
            get
            {
                return this.macContentionResolutionTimer;
            }

            // Because the setter is internal, code outside this assembly sees the configuration as
            // read-only.
            internal set
            {
                this.macContentionResolutionTimer = value;
            }
        }

        [DisplayName("Max HARQ Message3 Tx")]
        public byte MaxHarqMsg3Tx
        {
            get
            {
                return this.maxHarqMsg3Tx;
            }

            internal set
            {
                this.maxHarqMsg3Tx = value;
            }
        }

        [DisplayName("Message Power Offset Group B (dB)")]
        public uint MsgPowerOffsetGroupB
        {
            get
            {
                return this.msgPowerOffsetGroupB;
            }

            internal set
            {
                this.msgPowerOffsetGroupB = value;
            }
        }

        [DisplayName("Msg Size Group A")]
        public uint MsgSizeGroupA
        {
            get
            {
                return this.msgSizeGroupA;
            }

            internal set
            {
                this.msgSizeGroupA = value;
            }
        }

        [DisplayName("Preamble Init Rx Target Power")]
        public Int32 PreambleInitRxTargetPower
        {
            get
            {
                return this.preambleInitRxTargetPower;
            }

            internal set
            {
                this.preambleInitRxTargetPower = value;
            }
        }

        [DisplayName("Preamble Transmission Max")]
        public byte PreambleTransMax
        {
            get
            {
                return this.preambleTransMax;
            }

            internal set
            {
                this.preambleTransMax = value;
            }
        }

        [DisplayName("Ra Ramp Power (dBm)")]
        public sbyte RaRampPwr
        {
            get
            {
                return this.raRampPwr;
            }

            internal set
            {
                this.raRampPwr = value;
            }
        }

        [DisplayName("RACH Mask Index")]
        public byte RachMaskIndex
        {
            get
            {
                return this.rachMaskIndex;
            }

            internal set
            {
                this.rachMaskIndex = value;
            }
        }

        [DisplayName("Preamble Group A Number")]
        public byte PreambleGroupANumber
        {
            get
            {
                return this.preambleGroupANumber;
            }

            internal set
            {
                this.preambleGroupANumber = value;
            }
        }

        [DisplayName("Preamble Index")]
        public byte PreambleIdx
        {
            get
            {
                return this.preambleIdx;
            }

            internal set
            {
                this.preambleIdx = value;
            }
        }

        [DisplayName("Ra Preamble Number")]
        public byte RaPreambleNumber
        {
            get
            {
                return this.raPreambleNumber;
            }

            internal set
            {
                this.raPreambleNumber = value;
            }
        }

        [DisplayName("Ra Response Window Size")]
        public byte RaResponseWindowSize
        {
            get
            {
                return this.raResponseWindowSize;
            }

            internal set
            {
                this.raResponseWindowSize = value;
            }
        }

        /// <summary>
        /// Rebuilds an instance from the reader's current position. It consumes the two version
        /// bytes and then, for a recognised version, 21 payload bytes in the order Serialize writes
        /// them.
        /// </summary>
        internal static PhyRachConfig Deserialize(BinaryReader reader)
        {
            // Each version part is one unsigned byte, ranging from 0 to 255. A truncated stream
            // makes the reader throw here or in the field reads below.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);

            // These defaults are kept when the version check fails, and they match the
            // parameterless constructor.
            byte macContentionResolutionTimer = 0;
            byte maxHarqMsg3Tx = 0;
            uint msgPowerOffsetGroupB = 0;
            uint msgSizeGroupA = 0;
            Int32 preambleInitRxTargetPower = 0;
            byte preambleTransMax = 0;
            sbyte raRampPwr = 0;
            byte rachMaskIndex = 0;
            byte preambleGroupANumber = 0;
            byte preambleIdx = 0;
            byte raPreambleNumber = 0;
            byte raResponseWindowSize = 0;

            // Only records at or above SerializeVersion.Version_1_0 carry the payload. For an
            // older version only the two prefix bytes are consumed.
            if (version >= SerializeVersion.Version_1_0)
            {
                macContentionResolutionTimer = reader.ReadByte();
                maxHarqMsg3Tx = reader.ReadByte();
                // BinaryReader reads the 32-bit values little-endian, which is the order
                // BinaryWriter used to write them.
                msgPowerOffsetGroupB = reader.ReadUInt32();
                msgSizeGroupA = reader.ReadUInt32();
                preambleInitRxTargetPower = reader.ReadInt32();
                preambleTransMax = reader.ReadByte();
                raRampPwr = reader.ReadSByte();
                rachMaskIndex = reader.ReadByte();
                preambleGroupANumber = reader.ReadByte();
                preambleIdx = reader.ReadByte();
                raPreambleNumber = reader.ReadByte();
                raResponseWindowSize = reader.ReadByte();
            }

            return new PhyRachConfig(macContentionResolutionTimer, maxHarqMsg3Tx, msgPowerOffsetGroupB, msgSizeGroupA, preambleInitRxTargetPower, preambleTransMax, raRampPwr, rachMaskIndex, preambleGroupANumber, preambleIdx, raPreambleNumber, raResponseWindowSize);
        }

        /// <summary>
        /// Writes version major and minor, two bytes, two unsigned 32-bit values, one signed 32-bit
        /// value, one byte, one signed byte and then five bytes. This is exactly the sequence
        /// Deserialize reads.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            // The unchecked cast keeps only the low eight bits, so a version part above 255 would
            // wrap; for example, 256 is written as 0.
            writer.Write(unchecked((byte)this.currentVersion.Major));
            writer.Write(unchecked((byte)this.currentVersion.Minor));
            writer.Write(this.MacContentionResolutionTimer);
            writer.Write(this.MaxHarqMsg3Tx);
            // The Write overload is chosen by the property's type, so each uint or Int32 field
            // emits four bytes. Changing a property's type changes the record width, and
            // SerializeSize must change with it.
            writer.Write(this.MsgPowerOffsetGroupB);
            writer.Write(this.MsgSizeGroupA);
            writer.Write(this.PreambleInitRxTargetPower);
            writer.Write(this.PreambleTransMax);
            writer.Write(this.RaRampPwr);
            writer.Write(this.RachMaskIndex);
            writer.Write(this.PreambleGroupANumber);
            writer.Write(this.PreambleIdx);
            writer.Write(this.RaPreambleNumber);
            writer.Write(this.RaResponseWindowSize);
        }

        /// <summary>
        /// Returns the byte length of the record Serialize writes.
        /// </summary>
        internal override int SerializeSize()
        {
            // The length is 2 version bytes + 8 bytes + 1 signed byte + 2 × 4 unsigned + 4 signed
            // = 2 + 8 + 1 + 8 + 4 = 23.
            return 23;
        }
    }
}
