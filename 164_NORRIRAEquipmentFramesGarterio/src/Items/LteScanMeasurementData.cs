/*
 * Holds one LTE scan measurement and converts it to and from a binary record. The record is the
 * version major and minor bytes, then five four-byte floats in the order RSSI, received power,
 * received quality, timing and CINR, then a finger-count byte, then the nested MultiPathData
 * record. Deserialize rebuilds an instance through the public constructor and then stores the
 * version it read, so Serialize writes that header back.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    [Serializable]
    public class LteScanMeasurementData : SerializableItem
    {
        /// <summary>
        /// Header version for Serialize; the constructors set Version_1_0 and Deserialize replaces
        /// it with the version read.
        /// </summary>
        private Version currentVersion;
        private float rssi;
        private float receivedPower;
        private float receivedQuality;
        private float timing;
        private float cinr;
        private byte fingerCount;
        private MultiPathData multipathDatas;

        public LteScanMeasurementData(float rssi, float rp, float rq, float timing, float cinr, byte fc, MultiPathData md)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Rssi = rssi;
            ReceivedPower = rp;
            ReceivedQuality = rq;
            Timing = timing;
            Cinr = cinr;
            FingerCount = fc;
            MultipathDatas = md;
        }



        public float Rssi
        {
            get { return rssi; }
            internal set { rssi = value; }
        }

        public float ReceivedPower
        {
            get { return receivedPower; }
            internal set { receivedPower = value; }
        }

        public float ReceivedQuality
        {
            get { return receivedQuality; }
            internal set { receivedQuality = value; }
        }

        public float Timing
        {
            get { return timing; }
            internal set { timing = value; }
        }

        public float Cinr
        {
            get { return cinr; }
            internal set { cinr = value; }
        }

        public byte FingerCount
        {
            get { return fingerCount; }
            internal set { fingerCount = value; }
        }

        public MultiPathData MultipathDatas
        {
            get { return multipathDatas; }
            internal set { multipathDatas = value; }
        }

        /// <summary>
        /// Creates an empty MultiPathData because Serialize and SerializeSize call members on it
        /// and would throw on null.
        /// </summary>
        internal LteScanMeasurementData()
        {
            currentVersion = SerializeVersion.Version_1_0;
            MultipathDatas = new MultiPathData();
        }

        internal static LteScanMeasurementData Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            // These defaults are what is returned when the version is below Version_1_0 and no
            // fields are read.
            float rssi = 0, rp = 0, rq = 0, timing = 0, cinr = 0;
            byte ffc = 0;
            MultiPathData multiPathData = new MultiPathData();

            if (version >= SerializeVersion.Version_1_0)
            {
                rssi = reader.ReadSingle();
                rp = reader.ReadSingle();
                rq = reader.ReadSingle();
                timing = reader.ReadSingle();
                cinr = reader.ReadSingle();
                ffc = reader.ReadByte();
                // The nested record reads its own bytes and must come last, matching the write
                // order in Serialize.
                multiPathData = MultiPathData.Deserialize(reader);
            }

            var lteScanMeasurement = new LteScanMeasurementData(rssi, rp, rq, timing, cinr, ffc, multiPathData);
            // Set after construction because the constructor always assigns Version_1_0.
            lteScanMeasurement.currentVersion = version;

            return lteScanMeasurement;
        }

        /// <summary>
        /// The field order here must stay identical to the read order in Deserialize; BinaryWriter
        /// writes each float as four little-endian bytes.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(Rssi);
            writer.Write(ReceivedPower);
            writer.Write(ReceivedQuality);
            writer.Write(Timing);
            writer.Write(Cinr);
            writer.Write(FingerCount);
            MultipathDatas.Serialize(writer);
        }

        internal override int SerializeSize()
        {
            // Two header bytes plus 5 × 4 float bytes plus one finger-count byte give 23, and then
            // the multipath record's own size is added.
            return 2 + 5 * sizeof(float) + sizeof(byte) + MultipathDatas.SerializeSize();
        }

    }

}
