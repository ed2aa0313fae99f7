/*
 * Holds a pair of downlink and uplink RLC throughput values and converts them to and from a fixed
 * 10-byte binary record: two version bytes followed by two unsigned 32-bit values. Deserialize
 * reads the version header and reads the values only when it is at least
 * SerializeVersion.Version_1_0, while Serialize always writes the instance's own version.
 */
using System;
using System.IO;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("RLC Throughput")]
    public class RlcThroughputReportVersion1 : SerializableItem
    {
        /// <summary>
        /// The field initializer sets this rather than the stream. An object returned by
        /// Deserialize therefore re-serializes with this version, whatever header it was read with.
        /// </summary>
        System.Version currentVersion = SerializeVersion.Version_1_0;

        uint dlThroughput;

        uint ulThroughput;

        /// <summary>
        /// The average throughput data for the downlink.
        /// </summary>	
        [DisplayName("RLC DL Throughput (kbit/s)")]
        public uint DlThroughput
        {
            get
            {
                return this.dlThroughput;
            }

            internal set
            {
                this.dlThroughput = value;
            }
        }

        /// <summary>
        /// The average throughput data for the uplink.
        /// </summary>
        [DisplayName("RLC UL Throughput (kbit/s)")]
        public uint UlThroughput
        {
            get
            {
                return this.ulThroughput;
            }

            internal set
            {
                this.ulThroughput = value;
            }
        }

        #region De-/Serialization
        internal static RlcThroughputReportVersion1 Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();

            Version currentVersion = new Version(major, minor);
            RlcThroughputReportVersion1 msg = new RlcThroughputReportVersion1();

            // For an older header nothing more is read, so both values stay 0 and the reader is
            // left just past the two version bytes.
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                msg.DlThroughput = reader.ReadUInt32();
                msg.UlThroughput = reader.ReadUInt32();
            }

            return msg;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(this.DlThroughput);
            writer.Write(this.UlThroughput);
        }

        internal override int SerializeSize()
        {
            return 10;
        }
        #endregion
    }
}
