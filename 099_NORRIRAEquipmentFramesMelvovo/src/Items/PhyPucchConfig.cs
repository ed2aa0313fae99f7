/*
 * Holds the PUCCH settings and converts them to and from a fixed-size binary record: two flags, a
 * delta shift, two 16-bit N1 ACK/NACK values, the N1 CS and N2 resource-block bytes, and a repeat
 * count. Serialize writes a major/minor version byte pair and then the eight fields, and
 * Deserialize reads them back in that order. SerializeSize returns the record length, so the three
 * must change together.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [DisplayName("PHY PUCCH Configuration")]
    [CLSCompliant(false)]
    public class PhyPucchConfig : SerializableItem
    {
        #region Private Generated Members
        /// <summary>
        /// Stamp written by Serialize. Only the constructor sets it, always to Version_1_0, so a
        /// re-serialized item carries that stamp whatever record it was read from.
        /// </summary>
        private System.Version currentVersion;
        private bool ueSpecificValid;
        private byte deltaPucchShift;
        private ushort n1PucchAn;
        private ushort n1PucchAnRep;
        private byte pucchN1Cs;
        private byte pucchN2Rb;
        private byte repeatCount;
        private bool tddAckNackFeedbackEnabled;
        #endregion

        /// <summary>
        /// Default item with both flags false and every number zero, identical to what Deserialize
        /// returns for a stamp below Version_1_0.
        /// </summary>
        public PhyPucchConfig() : this(false, 0, 0, 0, 0, 0, 0, false)
        {
        }

        public PhyPucchConfig(bool ueSpecificValid, byte deltaPucchShift, ushort n1PucchAn, ushort n1PucchAnRep, byte pucchN1Cs, byte pucchN2Rb, byte repeatCount, bool tddAckNackFeedbackEnabled)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.UeSpecificValid = ueSpecificValid;
            this.DeltaPucchShift = deltaPucchShift;
            this.N1PucchAn = n1PucchAn;
            this.N1PucchAnRep = n1PucchAnRep;
            this.PucchN1Cs = pucchN1Cs;
            this.PucchN2Rb = pucchN2Rb;
            this.RepeatCount = repeatCount;
            this.TddAckNackFeedbackEnabled = tddAckNackFeedbackEnabled;
        }

        [DisplayName("UE Specific Valid")]
        public bool UeSpecificValid { get { return this.ueSpecificValid; } internal set { this.ueSpecificValid = value; } }
        
        [DisplayName("Delta PUCCH Shift")]
        public byte DeltaPucchShift { get { return this.deltaPucchShift; } internal set { this.deltaPucchShift = value; } }        
        
        [DisplayName("N1 PUCCH ACK/NACK")]
        public ushort N1PucchAn { get { return this.n1PucchAn; } internal set { this.n1PucchAn = value; } }        
        
        [DisplayName("N1 PUCCH ACK/NACK Repeats")]
        public ushort N1PucchAnRep { get { return this.n1PucchAnRep; } internal set { this.n1PucchAnRep = value; } }
        
        [DisplayName("PUCCH N1 CS")]
        public byte PucchN1Cs { get { return this.pucchN1Cs; } internal set { this.pucchN1Cs = value; } }
        
        [DisplayName("PUCCH N2 Resource Blocks")]
        public byte PucchN2Rb { get { return this.pucchN2Rb; } internal set { this.pucchN2Rb = value; } }
        
        [DisplayName("Repeat Count")]
        public byte RepeatCount { get { return this.repeatCount; } internal set { this.repeatCount = value; } }
        
        [DisplayName("TDD ACK/NACK Feedback Enabled")]
        public bool TddAckNackFeedbackEnabled { get { return this.tddAckNackFeedbackEnabled; } internal set { this.tddAckNackFeedbackEnabled = value; } }

        internal static PhyPucchConfig Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            // Built from the two bytes read above, so a record starting with major 1 and minor 0
            // gives version 1.0.
            var version = new System.Version(majorVersion, minorVersion);

            bool ueSpecificValid = false;
            byte deltaPucchShift = 0;
            ushort n1PucchAn = 0, n1PucchAnRep = 0;
            byte pucchN1Cs = 0, pucchN2Rb = 0, repeatCount = 0;
            bool tddAckNackFeedback = false;

            // At or above Version_1_0, the fixed layout is read. Below it, nothing more is
            // consumed from the reader and the defaults above are returned.
            if (version >= SerializeVersion.Version_1_0)
            {
                ueSpecificValid = reader.ReadBoolean();
                deltaPucchShift = reader.ReadByte();
                // The two N1 values are read as ushort, two bytes each, mirroring the ushort
                // writes in Serialize.
                n1PucchAn = reader.ReadUInt16();
                n1PucchAnRep = reader.ReadUInt16();
                pucchN1Cs = reader.ReadByte();
                pucchN2Rb = reader.ReadByte();
                repeatCount = reader.ReadByte();
                tddAckNackFeedback = reader.ReadBoolean();
            }

            return new PhyPucchConfig(ueSpecificValid, deltaPucchShift, n1PucchAn, n1PucchAnRep, pucchN1Cs, pucchN2Rb, repeatCount, tddAckNackFeedback);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            // The version bytes go first even though SerializeSize lists them last; only the total
            // matters there, not the order.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write(this.UeSpecificValid);
            writer.Write(this.DeltaPucchShift);
            writer.Write(this.N1PucchAn);
            writer.Write(this.N1PucchAnRep);
            writer.Write(this.PucchN1Cs);
            writer.Write(this.PucchN2Rb);
            writer.Write(this.RepeatCount);
            // BinaryWriter writes a bool as one byte, and ReadBoolean in Deserialize reads it
            // back.
            writer.Write(this.TddAckNackFeedbackEnabled);   
        }

        internal override int SerializeSize()
        {
            // Six single-byte fields and two ushorts make 10 bytes, and the two version bytes
            // bring every item to 12, since no field varies in width.
            return 
                1 + // UESpecific valid
                1 + // Delta PUCCH Shift
                2 + // N1PUCCHAN ACK/NACK
                2 + // N1PUCCHAN ACK/NACK Reps
                1 + // PUCCH N1CS
                1 + // PUCCH N2 Resource blocks
                1 + // Repeat Count
                1 + // TDD ACK/NACK Feedback Enabled
                2;  // Version
        }
    }
}
