/*
 * Groups RssiRawResponseData entries into one framed item: two version bytes, followed by a list
 * that ObjectFrameSerializationHelper reads and writes by calling each entry's own Deserialize and
 * Serialize. Each entry holds a variable-length list of readings, so the total size depends on
 * every entry's SerializeSize. The version read is retained, so re-serializing writes the same
 * header.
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
    public class RssiRawResponseDataList : SerializableItem
    {
        ReadOnlyCollection<RssiRawResponseData> dataList;
        Version currentVersion = SerializeVersion.Version_1_0;

        public RssiRawResponseDataList(ReadOnlyCollection<RssiRawResponseData> dataList)
        {
            this.DataList = dataList;
        }

        public ReadOnlyCollection<RssiRawResponseData> DataList
        {
            get { return dataList; }
            internal set { dataList = value; }
        }

        internal static RssiRawResponseDataList Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);
            // Left empty, not null, when the header is below 1.0 and no list body is read.
            ReadOnlyCollection<RssiRawResponseData> dataList = new List<RssiRawResponseData>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                dataList = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    binaryReader => RssiRawResponseData.Deserialize(binaryReader)).AsReadOnly();
            }

            RssiRawResponseDataList rssiRawResponseDataList = new RssiRawResponseDataList(dataList);
            // Replaces the field's 1.0 default with the decoded version, so Serialize writes it
            // back.
            rssiRawResponseDataList.currentVersion = version;
            return rssiRawResponseDataList;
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
            // Adds each entry's variable SerializeSize to the two list header bytes and the
            // helper's own share. For example, an entry with three readings counts 2 + 4 + the
            // helper's size for three 4-byte values.
            return 2 + ObjectFrameSerializationHelper.SerializeSize(
                DataList,
                item => item.SerializeSize());
        }
    }
}
