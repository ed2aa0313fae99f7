using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    /// <summary>
    /// A list of LTE layer 3 messages. Wire layout: two version bytes, then the list.
    /// </summary>
    [Serializable]
    public class LteLayer3MessageDataList : SerializableItem
    {
        private Version currentVersion;

        public LteLayer3MessageDataList()
            : this(new List<LteLayer3MessageData>().AsReadOnly())
        {
        }

        public LteLayer3MessageDataList(ReadOnlyCollection<LteLayer3MessageData> layer3MessageDatas)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Layer3MessageDatas = layer3MessageDatas;
        }

        public ReadOnlyCollection<LteLayer3MessageData> Layer3MessageDatas { get; internal set; }

        internal static LteLayer3MessageDataList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            var layer3MessageDatas = new List<LteLayer3MessageData>().AsReadOnly();
            if (version >= SerializeVersion.Version_1_0)
            {
                layer3MessageDatas = ObjectFrameSerializationHelper.DeserializeList(reader, r => LteLayer3MessageData.Deserialize(r)).AsReadOnly();
            }

            return new LteLayer3MessageDataList(layer3MessageDatas) { currentVersion = version };
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize(writer, Layer3MessageDatas, (w, item) => item.Serialize(w));
        }

        internal override int SerializeSize()
        {
            return 2 + ObjectFrameSerializationHelper.SerializeSize(Layer3MessageDatas, item => item.SerializeSize());
        }
    }
}
