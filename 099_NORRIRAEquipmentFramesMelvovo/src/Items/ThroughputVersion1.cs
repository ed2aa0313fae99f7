/*
 * Groups four layer throughput reports (PDCP, RLC, MAC, PHY) into one record and serializes them
 * behind a single two-byte version header. Deserialize reads the header, then lets each report's
 * own Deserialize consume its part of the stream in the order PDCP, RLC, MAC, PHY. Serialize
 * writes them in that same order, and SerializeSize adds the header to the reports' own sizes. The
 * reports are read back to back with no length fields, so any change to one report's layout shifts
 * every later one.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    public class ThroughputVersion1 : SerializableItem
    {
        System.Version currentVersion;

        PdcpThroughputReport pdcpThroughput;
        RlcThroughputReportVersion1 rlcThroughput;
        MacThroughputReport macThroughput;
        PhyThroughputReport phyThroughput;

        /// <summary>
        /// Only the version is set here. All four reports stay null until the internal setters or
        /// Deserialize assign them, and Serialize and SerializeSize need all four to be set.
        /// </summary>
        public ThroughputVersion1()
        {
            this.currentVersion = SerializeVersion.Version_1_0;
        }

        /// <summary>
        /// PDCP throughput report.
        /// </summary>
        public PdcpThroughputReport PdcpThroughput
        {
            get
            {
                return this.pdcpThroughput;
            }

            internal set
            {
                this.pdcpThroughput = value;
            }
        }

        public RlcThroughputReportVersion1 RlcThroughput
        {
            get
            {
                return this.rlcThroughput;
            }

            internal set
            {
                this.rlcThroughput = value;
            }
        }

        public MacThroughputReport MacThroughput
        {
            get
            {
                return this.macThroughput;
            }

            internal set
            {
                this.macThroughput = value;
            }
        }

        public PhyThroughputReport PhyThroughput
        {
            get
            {
                return this.phyThroughput;
            }

            internal set
            {
                this.phyThroughput = value;
            }
        }

        #region De-/Serialization
        internal static ThroughputVersion1 Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();

            Version currentVersion = new Version(major, minor);

            ThroughputVersion1 msg = new ThroughputVersion1();
            // With an older header no report is read, so the returned object keeps null reports.
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                msg.PdcpThroughput = PdcpThroughputReport.Deserialize(reader);
                msg.RlcThroughput = RlcThroughputReportVersion1.Deserialize(reader);
                msg.MacThroughput = MacThroughputReport.Deserialize(reader);
                msg.PhyThroughput = PhyThroughputReport.Deserialize(reader);
            }

            return msg;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            this.PdcpThroughput.Serialize(writer);
            this.RlcThroughput.Serialize(writer);
            this.MacThroughput.Serialize(writer);
            this.PhyThroughput.Serialize(writer);
        }

        internal override int SerializeSize()
        {
            // The RLC report always contributes 10 bytes, so the total is 12 plus the PDCP, MAC
            // and PHY sizes.
            return 2 +
                this.PdcpThroughput.SerializeSize() +
                this.RlcThroughput.SerializeSize() +
                this.MacThroughput.SerializeSize() +
                this.PhyThroughput.SerializeSize();
        }
        #endregion
    }
}
