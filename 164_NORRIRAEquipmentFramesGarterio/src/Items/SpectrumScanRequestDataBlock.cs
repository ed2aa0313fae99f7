/*
 * Describes one spectrum scan range (start frequency, end frequency and bandwidth), stored as a
 * 14-byte record. The record is the version major and minor bytes followed by the three values as
 * four-byte integers in that order. Deserialize builds the block through the constructor and then
 * restores the version it read.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    [Serializable]
    public class SpectrumScanRequestDataBlock : SerializableItem
    {
        private Version currentVersion;
        private int startFrequency;
        private int endFrequency;
        private int bandwidth;

        /// <summary>
        /// New blocks always carry Version_1_0 in their header.
        /// </summary>
        public SpectrumScanRequestDataBlock(int startfrequency, int endfrequency, int bandwidth)
        {
            currentVersion = SerializeVersion.Version_1_0;
            StartFrequency = startfrequency;
            EndFrequency = endfrequency;
            Bandwidth = bandwidth;
        }

        public int StartFrequency
        {
            get { return startFrequency; }
            internal set { startFrequency = value; }
        }

        public int EndFrequency
        {
            get { return endFrequency; }
            internal set { endFrequency = value; }
        }

        public int Bandwidth
        {
            get { return bandwidth; }
            internal set { bandwidth = value; }
        }


        internal static SpectrumScanRequestDataBlock Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            var startfreq = 0;
            var endfreq = 0;
            var measuredBandwidth = 0;

            // Below Version_1_0, none of the three integers are read and all stay 0.
            if (version >= SerializeVersion.Version_1_0)
            {
                startfreq = reader.ReadInt32();
                endfreq = reader.ReadInt32();
                measuredBandwidth = reader.ReadInt32();
            }

            var receivedPacket = new SpectrumScanRequestDataBlock(startfreq, endfreq, measuredBandwidth);
            // Overrides the constructor's Version_1_0 with the version from the stream.
            receivedPacket.currentVersion = version;

            return receivedPacket;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            // The write order must match the read order in Deserialize, or start, end and
            // bandwidth would swap on the way back.
            writer.Write(StartFrequency);
            writer.Write(EndFrequency);
            writer.Write(Bandwidth);
        }

        internal override int SerializeSize()
        {
            // Example: 2 × 1 + 3 × 4 = 14 bytes.
            return
                2* sizeof(byte) +
                3* sizeof(Int32);
        }

    }
}
