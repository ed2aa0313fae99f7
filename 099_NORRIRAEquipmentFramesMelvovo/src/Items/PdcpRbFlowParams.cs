/*
 * Carries one data radio bearer's downlink and uplink PDCP throughput and serializes it as an
 * 11-byte record. The record is a two-byte version header followed by the bearer ID and the two
 * throughput values. Deserialize and Serialize must keep the same field order, and SerializeSize
 * must match what Serialize writes.
 */
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [CLSCompliant(false)]
    [DisplayName("Data Radio Bearer Parameters")]
    [Serializable]
    public class PdcpRbFlowParams : SerializableItem
    {
        #region private members

        private Version currentVersion; //Version_1_0 = 1.0
        private byte drbId;
        private uint dlThroughputPerDrb;
        private uint ulThroughputPerDrb;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the PdcpRbFlowParams class.
        /// </summary>
        public PdcpRbFlowParams()
            : this(0, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PdcpRbFlowParams class.
        /// </summary>
        public PdcpRbFlowParams(byte drbId, uint dlThroughputPerDrb, uint ulThroughputPerDrb)
        {
            // Both constructors tag the record as Version_1_0 whatever version it was read from,
            // so a re-serialized record always carries the 1.0 header.
            this.currentVersion = SerializeVersion.Version_1_0;

            this.DrbId = drbId;
            this.DlThroughputPerDrb = dlThroughputPerDrb;
            this.UlThroughputPerDrb = ulThroughputPerDrb;
        }

        #endregion

        #region properties

        /// <summary>
        /// The custom format has positive;negative;zero sections: a DrbId of 5 prints "5", and 0
        /// prints "0 (All Data Radio Bearers)"; the negative section is empty and a byte never
        /// reaches it.
        /// </summary>
        [TextDecodeValueFormatter("{0:#;;0 (All Data Radio Bearers)}")]
        [DisplayName("Data Radio Bearer ID")]
        public byte DrbId
        {
            get { return this.drbId; }
            internal set { this.drbId = value; }
        }

        [DisplayName("PDCP DL DRB Throughput (kbit/s)")]
        public uint DlThroughputPerDrb
        {
            get { return this.dlThroughputPerDrb; }
            internal set { this.dlThroughputPerDrb = value; }
        }

        [DisplayName("PDCP UL DRB Throughput (kbit/s)")]
        public uint UlThroughputPerDrb
        {
            get { return this.ulThroughputPerDrb; }
            internal set { this.ulThroughputPerDrb = value; }
        }

        #endregion
     
        #region internal methods

        internal static PdcpRbFlowParams Deserialize(BinaryReader reader)
        {
            // These two header bytes are read before any field and mirror the (byte) casts in
            // Serialize.
            var sqnMajorVersion = reader.ReadByte();
            var sqnMinorVersion = reader.ReadByte();
            var version = new Version(sqnMajorVersion, sqnMinorVersion);

            byte drbId = 0;
            uint dlThroughput = 0, ulThroughput = 0;
            // Below Version_1_0 no fields are read and zeros are used; any version at or above it
            // is read with the 1.0 layout.
            if (version >= SerializeVersion.Version_1_0)
            {
                drbId = reader.ReadByte();
                dlThroughput = reader.ReadUInt32();
                ulThroughput = reader.ReadUInt32();
            }

            return new PdcpRbFlowParams(drbId, dlThroughput, ulThroughput);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            writer.Write(this.DrbId);
            writer.Write(this.DlThroughputPerDrb);
            writer.Write(this.UlThroughputPerDrb);
        }

        internal override int SerializeSize()
        {
            // 2 header bytes + 1 byte DrbId + 4 + 4 for the two UInt32 throughputs = 11.
            return 11;
        }

        #endregion
    }
}
