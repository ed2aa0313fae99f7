/*
 * Holds one RSSI channel request, a frequency and a measured bandwidth, and reads and writes it as
 * a 10-byte record: the version major and minor bytes followed by the two values as four-byte
 * integers.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    [Serializable]
    public partial class RssiChannelRequestData : SerializableItem
    {
        private Version currentVersion;
        private int frequency;
        private int measuredBandwidth;

        public int Frequency
        {
            get { return frequency; }
            internal set { frequency = value; }
        }

        public int MeasuredBandwidth
        {
            get { return measuredBandwidth; }
            internal set { measuredBandwidth = value; }
        }

        /// <summary>
        /// Starts at Version_1_0; the public constructor chains here before setting the two values.
        /// </summary>
        internal RssiChannelRequestData()
        {                      
            currentVersion = SerializeVersion.Version_1_0;
        }

        /// <summary>
        /// A channel request for the given frequency and measured bandwidth, at version 1.0.
        /// </summary>
        public RssiChannelRequestData(int frequency, int measuredBandwidth)
            : this()
        {
            this.frequency = frequency;
            this.measuredBandwidth = measuredBandwidth;
        }

        internal static RssiChannelRequestData Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            int frq = 0, bw = 0;

            // A header below Version_1_0 yields a request with frequency and bandwidth both 0, and
            // no further bytes are read.
            if (version >= SerializeVersion.Version_1_0)
            {
                frq = reader.ReadInt32();
                bw = reader.ReadInt32();
            }

            var channelRequestData = new RssiChannelRequestData(frq, bw);
            // Replaces the Version_1_0 set by the constructor so that the header read is kept for
            // Serialize.
            channelRequestData.currentVersion = version;

            return channelRequestData;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(Frequency);
            writer.Write(MeasuredBandwidth);
        }

        internal override int SerializeSize()
        {
            // Example: 2 header bytes + 2 × 4 integer bytes = 10, matching what Serialize writes.
            return
                2 * sizeof(byte) +
                2 * sizeof(int);
        }
    }
}
