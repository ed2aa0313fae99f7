/*
 * Wraps a read-only list of RssiCalculatedResponseData items for binary framing. Its own header is
 * two version bytes. The list body is handed to ObjectFrameSerializationHelper, which calls each
 * item's Deserialize, Serialize or SerializeSize, so every item also carries its own version
 * header. The version read on deserialization is kept and written back on serialization.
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
    public class RssiCalculatedResponseDataList : SerializableItem
    {
        ReadOnlyCollection<RssiCalculatedResponseData> dataList;
        Version currentVersion = SerializeVersion.Version_1_0;

        public RssiCalculatedResponseDataList(ReadOnlyCollection<RssiCalculatedResponseData> dataList)
        {
            this.DataList = dataList;
        }

        public ReadOnlyCollection<RssiCalculatedResponseData> DataList
        {
            get { return dataList; }
            internal set { dataList = value; }
        }

        internal static RssiCalculatedResponseDataList Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);
            // Starts as an empty list, so a header older than 1.0 still yields an object with a
            // non-null, empty DataList.
            ReadOnlyCollection<RssiCalculatedResponseData> dataList = new List<RssiCalculatedResponseData>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                dataList = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    binaryReader => RssiCalculatedResponseData.Deserialize(binaryReader)).AsReadOnly();
            }

            // The object initializer replaces the default 1.0 version with the one read, so a
            // round trip keeps the header.
            return new RssiCalculatedResponseDataList(dataList)
            {
                currentVersion = version
            };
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
            // Two header bytes plus whatever the helper reports for the list, where each item
            // counts its own 10 bytes.
            return 2 + ObjectFrameSerializationHelper.SerializeSize(
                DataList,
                item => item.SerializeSize());
        }
    }
}
