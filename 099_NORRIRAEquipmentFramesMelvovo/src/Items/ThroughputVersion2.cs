/*
 * Defines a per-radio-bearer RLC throughput record and a container that groups PDCP, per-bearer
 * RLC, MAC and PHY throughput reports into one serializable item. Each type writes a two-byte
 * version header before its fields. The container hands each part its turn in a fixed order: PDCP,
 * then the RLC list through ObjectFrameSerializationHelper, then MAC and PHY. Deserialize must
 * read in that same order because the stream carries no field markers. SerializeSize adds the
 * header to each part's own size, so it follows the same structure as Serialize.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("RLC Throughput")]
    public class RlcThroughputReportVersion2 : SerializableItem
    {
        /// <summary>
        /// Header version for Serialize; it is set to 1.0 by the constructor, which Deserialize
        /// also uses.
        /// </summary>
        private Version currentVersion;

        public RlcThroughputReportVersion2()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        [DisplayName("RB ID")]
        public UInt32 RbId { get; internal set; }

        [DisplayName("RLC DL Throughput (kbit/s)")]
        public UInt32 DlThroughput { get; internal set; }

        [DisplayName("RLC UL Throughput (kbit/s)")]
        public UInt32 UlThroughput { get; internal set; }

        /// <summary>
        /// Reads DL, then UL, then RB ID; this differs from the property order but matches
        /// Serialize, and the two must stay aligned.
        /// </summary>
        internal static RlcThroughputReportVersion2 Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();

            Version version = new Version(major, minor);
            var result = new RlcThroughputReportVersion2();
            // Below 1.0 the three values stay zero and no bytes past the header are read.
            if (version >= SerializeVersion.Version_1_0)
            {
                result.DlThroughput = reader.ReadUInt32();
                result.UlThroughput = reader.ReadUInt32();
                result.RbId = reader.ReadUInt32();
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(DlThroughput);
            writer.Write(UlThroughput);
            writer.Write(RbId);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 4 + 4 + 4; // Major, Minor, DlThroughput, UlThroughput, RbId
        }
    }

    /// <summary>
    /// Apart from the RLC list, the parts are null until Deserialize assigns them; Serialize and
    /// SerializeSize call into each report, so all three must be set first.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ThroughputVersion2 : SerializableItem
    {
        private Version currentVersion;

        public ThroughputVersion2()
        {
            currentVersion = SerializeVersion.Version_1_0;

            // Starts as an empty collection so a new item has a usable list; Deserialize replaces
            // it.
            RlcThroughputPerRadioBearer = new Collection<RlcThroughputReportVersion2>();
        }

        public PdcpThroughputReport PdcpThroughput { get; internal set; }
        public Collection<RlcThroughputReportVersion2> RlcThroughputPerRadioBearer { get; internal set; }
        public MacThroughputReport MacThroughput { get; internal set; }
        public PhyThroughputReport PhyThroughput { get; internal set; }

        internal static ThroughputVersion2 Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();

            Version version = new Version(major, minor);
            ThroughputVersion2 result = new ThroughputVersion2();

            // For a header below 1.0 nothing more is read, and the three reports remain null.
            if (version >= SerializeVersion.Version_1_0)
            {
                result.PdcpThroughput = PdcpThroughputReport.Deserialize(reader);
                // Wraps the list the helper returns, with each element read by
                // RlcThroughputReportVersion2.Deserialize.
                result.RlcThroughputPerRadioBearer = new Collection<RlcThroughputReportVersion2>(
                    ObjectFrameSerializationHelper.DeserializeList<RlcThroughputReportVersion2>(
                        reader, binaryReader => RlcThroughputReportVersion2.Deserialize(binaryReader)));

                result.MacThroughput = MacThroughputReport.Deserialize(reader);
                result.PhyThroughput = PhyThroughputReport.Deserialize(reader);
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            PdcpThroughput.Serialize(writer);
            // The RLC list is written through the same helper whose DeserializeList call reads it
            // back, so both sides share one list layout.
            ObjectFrameSerializationHelper.Serialize(writer, RlcThroughputPerRadioBearer, (binaryWriter, item) => item.Serialize(binaryWriter));
            MacThroughput.Serialize(writer);
            PhyThroughput.Serialize(writer);
        }

        /// <summary>
        /// Must equal the bytes Serialize writes; the list's size comes from the same helper that
        /// writes it, and each RLC element contributes 14 bytes (1 + 1 + 4 + 4 + 4).
        /// </summary>
        internal override int SerializeSize()
        {
            // Major, Minor, PdcpThroughput, RlcThroughputPerRadioBearer, MacThroughput, PhyThroughput
            return 1 + 1 + PdcpThroughput.SerializeSize() +
                ObjectFrameSerializationHelper.SerializeSize(RlcThroughputPerRadioBearer, result => result.SerializeSize()) +
                MacThroughput.SerializeSize() + PhyThroughput.SerializeSize();
        }
    }
}
