using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    /// <summary>
    /// LTE resource block data: the number of resource blocks and the RSSI of each. Wire layout: two
    /// version bytes, the count, then the RSSI list.
    /// </summary>
    [Serializable]
    public class LteRbData : SerializableItem
    {
        private Version currentVersion;

        public LteRbData()
        {
            currentVersion = SerializeVersion.Version_1_0;
            Rssi = new List<float>().AsReadOnly();
        }

        public int RbCount { get; internal set; }

        public ReadOnlyCollection<float> Rssi { get; internal set; }

        internal static LteRbData Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            var rbData = new LteRbData();
            if (version >= SerializeVersion.Version_1_0)
            {
                rbData.RbCount = reader.ReadInt32();
                rbData.Rssi = ObjectFrameSerializationHelper.DeserializeList(reader, r => r.ReadSingle()).AsReadOnly();
            }

            rbData.currentVersion = version;
            return rbData;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(RbCount);
            ObjectFrameSerializationHelper.Serialize(writer, Rssi, (w, item) => w.Write(item));
        }

        internal override int SerializeSize()
        {
            return 2 + sizeof(int) + ObjectFrameSerializationHelper.SerializeSize(Rssi, item => sizeof(float));
        }
    }
}
