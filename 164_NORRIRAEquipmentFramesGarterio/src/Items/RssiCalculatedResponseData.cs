/*
 * Holds one averaged signal reading for a frequency and converts it to and from a binary frame:
 * two version bytes, then the Int32 frequency, then the Single average. Deserialize keeps the
 * version it read, so Serialize writes back the same header. SerializeSize must stay in step with
 * the bytes Serialize writes.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    [Serializable]
    public class RssiCalculatedResponseData : SerializableItem
    {
        int frequency;
        float averageRssi;
        /// <summary>
        /// Version written in the header. New instances use 1.0, while deserialized ones keep the
        /// version read from the stream.
        /// </summary>
        Version currentVersion = SerializeVersion.Version_1_0;

        public RssiCalculatedResponseData(int frequency, float averageRssi)
        {
            this.Frequency = frequency;
            this.AverageRssi = averageRssi;
        }

        public int Frequency
        {
            get { return frequency; }
            internal set { frequency = value; }
        }

        public float AverageRssi
        {
            get { return averageRssi; }
            internal set { averageRssi = value; }
        }

        internal static RssiCalculatedResponseData Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);

            int frequency = 0;
            float averageRssi = 0;

            // Fields are read only for version 1.0 or later. An older header leaves the frequency
            // and the average at zero.
            if (version >= SerializeVersion.Version_1_0)
            {
                frequency = reader.ReadInt32();
                averageRssi = reader.ReadSingle();
            }

            RssiCalculatedResponseData rssiCalculatedResponseData = new RssiCalculatedResponseData(frequency, averageRssi);
            rssiCalculatedResponseData.currentVersion = version;
            return rssiCalculatedResponseData;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(Frequency);
            writer.Write(AverageRssi);
        }

        internal override int SerializeSize()
        {
            // Two version bytes, four for the Int32 frequency and four for the Single average,
            // making 10 bytes.
            return 2 + 4 + 4;
        }
    }
}
