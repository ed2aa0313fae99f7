/*
 * Wraps a read-only list of RssiChannelRequestData and serializes it as a two-byte version header
 * followed by the list. ObjectFrameSerializationHelper handles the list framing, and each item
 * writes its own header and values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    [Serializable]
    public class RssiChannelRequestDataList : SerializableItem
    {
        private Version currentVersion;
        private ReadOnlyCollection<RssiChannelRequestData> dataList;

        public RssiChannelRequestDataList(ReadOnlyCollection<RssiChannelRequestData> dataList)
        {
            currentVersion = SerializeVersion.Version_1_0;
            DataList = dataList;
        }

        public ReadOnlyCollection<RssiChannelRequestData> DataList
        {
            get { return dataList; }
            internal set { dataList = value; }
        }

        internal static RssiChannelRequestDataList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            // An empty list is returned when the header is below Version_1_0, so DataList is not
            // null in that case.
            var dataBlocks = new List<RssiChannelRequestData>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                // Each element is read through RssiChannelRequestData.Deserialize, which consumes
                // its own version header.
                dataBlocks = ObjectFrameSerializationHelper.DeserializeList<RssiChannelRequestData>(
                    reader, binaryReader => RssiChannelRequestData.Deserialize(binaryReader)).AsReadOnly();
            }

            var channelData = new RssiChannelRequestDataList(dataBlocks);
            // Keeps the version read instead of the constructor's Version_1_0.
            channelData.currentVersion = version;

            return channelData;
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            ObjectFrameSerializationHelper.Serialize(
                writer,
                DataList,
                (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        internal override int SerializeSize()
        {
            // The 2 counts the list's own header bytes; the helper adds the list part from each
            // item's SerializeSize, which is 10 bytes per request.
            return 2 + ObjectFrameSerializationHelper.SerializeSize(
                DataList, item => item.SerializeSize());
        }

    }
}
