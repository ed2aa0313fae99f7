/*
 * Holds a fixed set of PUSCH settings, five flags and seven byte values, and converts them to and
 * from a compact binary record. Code inside the assembly builds an instance through the full
 * constructor, the parameterless one or Deserialize, while code outside the assembly can only read
 * the values because every setter is internal. Serialize writes a two-byte version prefix and then
 * the twelve fields in one fixed order, and Deserialize must read them back in exactly that order.
 * SerializeSize returns the byte length of that record and has to change whenever a field is added
 * to or removed from Serialize.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// This object represents the 4G specific PUSCH configurations.
    /// </summary>
    [Serializable]
    [DisplayName("PHY PUSCH Configuration")]
    [CLSCompliant(false)]
    public class PhyPuschConfig : SerializableItem
    {
        /// <summary>
        /// Version stamped on this instance and written as the record's prefix. It is set only in
        /// the full constructor, so an instance built by Deserialize carries
        /// SerializeVersion.Version_1_0 rather than the version it was read with.
        /// </summary>
        private Version currentVersion;

        private bool ueSpecificValid;

        private bool enable64Qam;

        private byte ulRsCyclicShift;

        private byte deltaOffsetAckIndex;

        private byte deltaOffsetRiIndex;

        private byte deltaOffsetCqiIndex;

        private byte ulRsGroupAssignPusch;

        private bool groupHoppingEnabled;

        private bool intraSubframeHopping;

        private byte subBandNumber;

        private byte puschHoppingOffset;

        private bool ulRsSequenceHoppingEnabled;

        /// <summary>
        /// Produces an all-default configuration, with every flag false and every byte zero. These
        /// are the same values Deserialize yields when the stored version is below
        /// SerializeVersion.Version_1_0.
        /// </summary>
        public PhyPuschConfig() : this(false, false, unchecked((byte)0), unchecked((byte)0), unchecked((byte)0), unchecked((byte)0), unchecked((byte)0), false, false, unchecked((byte)0), unchecked((byte)0), false)
        {
        }

        /// <summary>
        /// Parameter order matches the field order of the binary record, and Deserialize passes its
        /// locals through by position. Swapping two arguments of the same type would still compile
        /// but would silently exchange their values.
        /// </summary>
        public PhyPuschConfig(bool ueSpecificValid, bool enable64Qam, byte ulRsCyclicShift, byte deltaOffsetAckIndex, byte deltaOffsetRiIndex, byte deltaOffsetCqiIndex, byte ulRsGroupAssignPusch, bool groupHoppingEnabled, bool intraSubframeHopping, byte subBandNumber, byte puschHoppingOffset, bool ulRsSequenceHoppingEnabled)
        {
            // The constructor always stamps this format version, whatever the other arguments are,
            // so Serialize writes this version.
            this.currentVersion = SerializeVersion.Version_1_0;
            // Values pass through the internal setters, which store them unchanged. No range
            // checks apply, so any byte from 0 to 255 and either flag value is accepted.
            this.UeSpecificValid = ueSpecificValid;
            this.Enable64Qam = enable64Qam;
            this.UlRsCyclicShift = ulRsCyclicShift;
            this.DeltaOffsetAckIndex = deltaOffsetAckIndex;
            this.DeltaOffsetRiIndex = deltaOffsetRiIndex;
            this.DeltaOffsetCqiIndex = deltaOffsetCqiIndex;
            this.UlRsGroupAssignPusch = ulRsGroupAssignPusch;
            this.GroupHoppingEnabled = groupHoppingEnabled;
            this.IntraSubframeHopping = intraSubframeHopping;
            this.SubBandNumber = subBandNumber;
            this.PuschHoppingOffset = puschHoppingOffset;
            this.UlRsSequenceHoppingEnabled = ulRsSequenceHoppingEnabled;
        }

        /// <summary>
        /// DisplayName supplies the label shown for the property by tools that read
        /// System.ComponentModel metadata, and the same pattern repeats for every property below.
        /// </summary>
        [DisplayName("UE Specific Valid")]
        public bool UeSpecificValid
        {
            get
            {
                return this.ueSpecificValid;
            }

            // Because the setter is internal, code outside this assembly sees the configuration as
            // read-only.
            internal set
            {
                this.ueSpecificValid = value;
            }
        }

        [DisplayName("Enable 64QAM")]
        public bool Enable64Qam
        {
            get
            {
                return this.enable64Qam;
            }

            internal set
            {
                this.enable64Qam = value;
            }
        }

        [DisplayName("UL RS Cyclic Shift")]
        public byte UlRsCyclicShift
        {
            get
            {
                return this.ulRsCyclicShift;
            }

            internal set
            {
                this.ulRsCyclicShift = value;
            }
        }

        [DisplayName("Delta Offset ACK Index")]
        public byte DeltaOffsetAckIndex
        {
            get
            {
                return this.deltaOffsetAckIndex;
            }

            internal set
            {
                this.deltaOffsetAckIndex = value;
            }
        }

        [DisplayName("Delta Offset RI Index")]
        public byte DeltaOffsetRiIndex
        {
            get
            {
                return this.deltaOffsetRiIndex;
            }

            internal set
            {
                this.deltaOffsetRiIndex = value;
            }
        }

        [DisplayName("Delta Offset CQI Index")]
        public byte DeltaOffsetCqiIndex
        {
            get
            {
                return this.deltaOffsetCqiIndex;
            }

            internal set
            {
                this.deltaOffsetCqiIndex = value;
            }
        }

        [DisplayName("UL RS Group Assign PUSCH")]
        public byte UlRsGroupAssignPusch
        {
            get
            {
                return this.ulRsGroupAssignPusch;
            }

            internal set
            {
                this.ulRsGroupAssignPusch = value;
            }
        }

        [DisplayName("Group Hopping Enabled")]
        public bool GroupHoppingEnabled
        {
            get
            {
                return this.groupHoppingEnabled;
            }

            internal set
            {
                this.groupHoppingEnabled = value;
            }
        }

        [DisplayName("Intra Sub Frame Hopping")]
        public bool IntraSubframeHopping
        {
            get
            {
                return this.intraSubframeHopping;
            }

            internal set
            {
                this.intraSubframeHopping = value;
            }
        }

        [DisplayName("Sub Band Number")]
        public byte SubBandNumber
        {
            get
            {
                return this.subBandNumber;
            }

            internal set
            {
                this.subBandNumber = value;
            }
        }

        [DisplayName("PUSCH Hopping Offset")]
        public byte PuschHoppingOffset
        {
            get
            {
                return this.puschHoppingOffset;
            }

            internal set
            {
                this.puschHoppingOffset = value;
            }
        }

        [DisplayName("UL RS Sequence Hopping Enabled")]
        public bool UlRsSequenceHoppingEnabled
        {
            get
            {
                return this.ulRsSequenceHoppingEnabled;
            }

            internal set
            {
                this.ulRsSequenceHoppingEnabled = value;
            }
        }

        /// <summary>
        /// Rebuilds an instance from the reader's current position. It consumes the two version
        /// bytes and then, for a recognised version, the twelve field values in the order Serialize
        /// writes them.
        /// </summary>
        internal static PhyPuschConfig Deserialize(BinaryReader reader)
        {
            // Each version part is a single unsigned byte, so major and minor range from 0 to 255.
            // If the stream is truncated, the reader throws here or in the field reads below.
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);

            // These defaults are kept when the version check fails, and they match the
            // parameterless constructor.
            bool ueSpecificValid = false;
            bool enable64Qam = false;
            byte ulRsCyclicShift = 0;
            byte deltaOffsetAckIndex = 0;
            byte deltaOffsetRiIndex = 0;
            byte deltaOffsetCqiIndex = 0;
            byte ulRsGroupAssignPusch = 0;
            bool groupHoppingEnabled = false;
            bool intraSubframeHopping = false;
            byte subBandNumber = 0;
            byte puschHoppingOffset = 0;
            bool ulRsSequenceHoppingEnabled = false;

            // Only records at or above SerializeVersion.Version_1_0 are read for their payload.
            // For an older version just the two prefix bytes are consumed, so the reader is left
            // right after them.
            if (version >= SerializeVersion.Version_1_0)
            {
                // ReadBoolean treats any nonzero byte as true, while Serialize writes each flag as
                // a single byte holding 0 or 1.
                ueSpecificValid = reader.ReadBoolean();
                enable64Qam = reader.ReadBoolean();
                ulRsCyclicShift = reader.ReadByte();
                deltaOffsetAckIndex = reader.ReadByte();
                deltaOffsetRiIndex = reader.ReadByte();
                deltaOffsetCqiIndex = reader.ReadByte();
                ulRsGroupAssignPusch = reader.ReadByte();
                groupHoppingEnabled = reader.ReadBoolean();
                intraSubframeHopping = reader.ReadBoolean();
                subBandNumber = reader.ReadByte();
                puschHoppingOffset = reader.ReadByte();
                ulRsSequenceHoppingEnabled = reader.ReadBoolean();
            }

            return new PhyPuschConfig(ueSpecificValid, enable64Qam, ulRsCyclicShift, deltaOffsetAckIndex, deltaOffsetRiIndex, deltaOffsetCqiIndex, ulRsGroupAssignPusch, groupHoppingEnabled, intraSubframeHopping, subBandNumber, puschHoppingOffset, ulRsSequenceHoppingEnabled);
        }

        /// <summary>
        /// Writes the layout Deserialize expects: version major, then minor, then the five flags
        /// and seven bytes in declaration order, one byte each.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            // The unchecked cast keeps only the low eight bits, so a version part above 255 would
            // wrap; for example, 256 is written as 0.
            writer.Write(unchecked((byte)this.currentVersion.Major));
            writer.Write(unchecked((byte)this.currentVersion.Minor));
            writer.Write(this.UeSpecificValid);
            writer.Write(this.Enable64Qam);
            writer.Write(this.UlRsCyclicShift);
            writer.Write(this.DeltaOffsetAckIndex);
            writer.Write(this.DeltaOffsetRiIndex);
            writer.Write(this.DeltaOffsetCqiIndex);
            writer.Write(this.UlRsGroupAssignPusch);
            writer.Write(this.GroupHoppingEnabled);
            writer.Write(this.IntraSubframeHopping);
            writer.Write(this.SubBandNumber);
            writer.Write(this.PuschHoppingOffset);
            writer.Write(this.UlRsSequenceHoppingEnabled);
        }

        /// <summary>
        /// Returns the byte length of the record Serialize writes.
        /// </summary>
        internal override int SerializeSize()
        {
            // The length is 2 version bytes + 5 one-byte flags + 7 bytes = 14.
            return 14;
        }
    }
}
