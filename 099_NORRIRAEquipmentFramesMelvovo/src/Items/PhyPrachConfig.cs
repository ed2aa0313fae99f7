/*
 * Holds the PRACH settings and converts them to and from a fixed-size binary record: a high-speed
 * flag, a configuration index, a frequency offset, a 16-bit logical root sequence number and an
 * NCS configuration. Deserialize reads a major/minor version byte pair and then the five fields in
 * the order Serialize writes them. SerializeSize reports the record's length, so field order and
 * widths must stay the same across all three.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [DisplayName("PHY PRACH Configuration")]
    [CLSCompliant(false)]
    public class PhyPrachConfig : SerializableItem
    {
        #region Private Generated Members
        /// <summary>
        /// Stamp written by Serialize. Only the constructor sets it, always to Version_1_0,
        /// regardless of the stamp a deserialized record carried.
        /// </summary>
        private System.Version currentVersion;
        private bool highSpeedFlag;
        private byte prachConfigurationIndex;
        private byte prachFrequencyOffset;
        private ushort logicRootSeqNum;
        private byte ncsConfiguration;
        #endregion

        /// <summary>
        /// All-default item, with the flag false and every numeric field zero; these are the same
        /// values Deserialize returns for a stamp below Version_1_0.
        /// </summary>
        public PhyPrachConfig() : this(false, 0, 0, 0, 0)
        {
        }

        public PhyPrachConfig(bool highSpeedFlag, byte prachConfigurationIndex, byte prachFrequencyOffset, ushort logicRootSeqNum, byte ncsConfiguration)
            
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.HighSpeedFlag = highSpeedFlag;
            this.PrachConfigurationIndex = prachConfigurationIndex;
            this.PrachFrequencyOffset = prachFrequencyOffset;
            this.LogicRootSeqNum = logicRootSeqNum;
            this.NcsConfiguration = ncsConfiguration;
        }

        [DisplayName("High Speed Flag")]
        public bool HighSpeedFlag { get { return this.highSpeedFlag; } internal set { this.highSpeedFlag = value; } }
        
        [DisplayName("PRACH Configuration Index")]
        public byte PrachConfigurationIndex { get { return this.prachConfigurationIndex; } internal set { this.prachConfigurationIndex = value; } }
        
        [DisplayName("PRACH Frequency Offset")]
        public byte PrachFrequencyOffset { get { return this.prachFrequencyOffset; } internal set { this.prachFrequencyOffset = value; } }
        
        [DisplayName("Logic Root Sequence Number")]
        public ushort LogicRootSeqNum { get { return this.logicRootSeqNum; } internal set { this.logicRootSeqNum = value; } }
        
        [DisplayName("NCS Configuration")]
        public byte NcsConfiguration { get { return this.ncsConfiguration; } internal set { this.ncsConfiguration = value; } }

        internal static PhyPrachConfig Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();

            var version = new System.Version(majorVersion, minorVersion);

            bool highSpeedFlag = false;
            byte prachConfigurationIndex = 0, prachFrequencyOffset = 0;
            ushort logicRootSeqNum = 0;
            byte ncsConfiguration = 0;

            // Any stamp at or above Version_1_0 is read with this one layout. Below it, no field
            // bytes are consumed and the zero defaults above are kept.
            if (version >= SerializeVersion.Version_1_0)
            {
                highSpeedFlag = reader.ReadBoolean();
                prachConfigurationIndex = reader.ReadByte();
                prachFrequencyOffset = reader.ReadByte();
                logicRootSeqNum = reader.ReadUInt16();
                ncsConfiguration = reader.ReadByte();
            }

            return new PhyPrachConfig(highSpeedFlag, prachConfigurationIndex, prachFrequencyOffset, logicRootSeqNum, ncsConfiguration);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write(this.HighSpeedFlag);
            writer.Write(this.PrachConfigurationIndex);
            writer.Write(this.PrachFrequencyOffset);
            // LogicRootSeqNum is a ushort, so BinaryWriter emits two little-endian bytes here; it
            // is the only two-byte field in the record.
            writer.Write(this.LogicRootSeqNum);
            writer.Write(this.NcsConfiguration);
        }

        internal override int SerializeSize()
        {
            // Fixed total of 2 + 1 + 1 + 1 + 2 + 1 = 8 bytes, where the final 1 is the NCS
            // configuration byte. Any field added to Serialize needs its width added here.
            return 2 +     // Major-/ Minor version
                    1 +    // high speed flag
                    1 +    // Prach Configuration index
                    1 +    // Prach Frequency offset
                    2 +    // Logic Root seq number
                    1;
        }
    }
}
