using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// MAC layer throughput of an entity throughput report.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("MAC Throughput")]
    public class MacThroughputReport : SerializableItem
    {
        private Version currentVersion;

        public MacThroughputReport()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        [DisplayName("MAC DL Throughput (kbit/s)")]
        public UInt32 DlThroughput { get; internal set; }

        [DisplayName("MAC UL Throughput (kbit/s)")]
        public UInt32 UlThroughput { get; internal set; }

        internal static MacThroughputReport Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();

            Version version = new Version(major, minor);
            var result = new MacThroughputReport();
            if (version >= SerializeVersion.Version_1_0)
            {
                result.DlThroughput = reader.ReadUInt32();
                result.UlThroughput = reader.ReadUInt32();
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(DlThroughput);
            writer.Write(UlThroughput);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 4 + 4; // Major, Minor, DlThroughput, UlThroughput
        }
    }

    /// <summary>
    /// PHY layer throughput of an entity throughput report.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("PHY Throughput")]
    public class PhyThroughputReport : SerializableItem
    {
        private Version currentVersion;

        public PhyThroughputReport()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }

        [DisplayName("PHY DL Throughput (kbit/s)")]
        public UInt32 DlThroughput { get; internal set; }

        [DisplayName("PHY UL Throughput (kbit/s)")]
        public UInt32 UlThroughput { get; internal set; }

        internal static PhyThroughputReport Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();

            Version version = new Version(major, minor);
            var result = new PhyThroughputReport();
            if (version >= SerializeVersion.Version_1_0)
            {
                result.DlThroughput = reader.ReadUInt32();
                result.UlThroughput = reader.ReadUInt32();
            }

            return result;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);
            writer.Write(DlThroughput);
            writer.Write(UlThroughput);
        }

        internal override int SerializeSize()
        {
            return 1 + 1 + 4 + 4; // Major, Minor, DlThroughput, UlThroughput
        }
    }
}
