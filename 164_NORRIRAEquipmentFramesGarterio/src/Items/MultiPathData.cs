using System;
using System.Collections.Generic;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    /// <summary>
    /// The multipath fingers of an LTE reference signal measurement. Wire layout: two version bytes,
    /// the RSSI list, then the timing list.
    /// </summary>
    [Serializable]
    public class MultiPathData : SerializableItem
    {
        private Version currentVersion;

        public MultiPathData()
        {
            currentVersion = SerializeVersion.Version_1_0;
            Rssi = new List<float>();
            Timing = new List<int>();
        }

        /// <summary>
        /// The RSSI of each finger.
        /// </summary>
        public List<float> Rssi { get; internal set; }

        /// <summary>
        /// The timing of each finger.
        /// </summary>
        public List<int> Timing { get; internal set; }

        internal static MultiPathData Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            var multiPathData = new MultiPathData();
            if (version >= SerializeVersion.Version_1_0)
            {
                multiPathData.Rssi = ObjectFrameSerializationHelper.DeserializeList(reader, r => r.ReadSingle());
                multiPathData.Timing = ObjectFrameSerializationHelper.DeserializeList(reader, r => r.ReadInt32());
            }

            multiPathData.currentVersion = version;
            return multiPathData;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize(writer, Rssi, (w, item) => w.Write(item));
            ObjectFrameSerializationHelper.Serialize(writer, Timing, (w, item) => w.Write(item));
        }

        internal override int SerializeSize()
        {
            return 2
                + ObjectFrameSerializationHelper.SerializeSize(Rssi, item => sizeof(float))
                + ObjectFrameSerializationHelper.SerializeSize(Timing, item => sizeof(int));
        }
    }
}
