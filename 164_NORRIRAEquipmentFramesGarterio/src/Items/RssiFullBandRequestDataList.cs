/*
 * Carries a read-only list of RssiFullBandRequestData items in the same framed layout as the other
 * list items here: two version bytes, then the list body. The body is written and read through
 * ObjectFrameSerializationHelper, using each item's own Serialize, Deserialize and SerializeSize.
 * Deserialize must be given a reader positioned at the version bytes. The version it finds is
 * stored so that Serialize reproduces it.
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
    public class RssiFullBandRequestDataList : SerializableItem
    {
        ReadOnlyCollection<RssiFullBandRequestData> dataList;
        Version currentVersion = SerializeVersion.Version_1_0;

        public RssiFullBandRequestDataList(ReadOnlyCollection<RssiFullBandRequestData> dataList)
        {
            this.DataList = dataList;
        }

        public ReadOnlyCollection<RssiFullBandRequestData> DataList
        {
            get { return dataList; }
            internal set { dataList = value; }
        }

        internal static RssiFullBandRequestDataList Deserialize(BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version version = new Version(major, minor);
            // Empty default, so a header below 1.0 produces an empty list rather than null, and
            // the stream is not read past the two version bytes.
            ReadOnlyCollection<RssiFullBandRequestData> dataList = new List<RssiFullBandRequestData>().AsReadOnly();

            if (version >= SerializeVersion.Version_1_0)
            {
                dataList = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    binaryReader => RssiFullBandRequestData.Deserialize(binaryReader)).AsReadOnly();
            }

            RssiFullBandRequestDataList rssiRawResponseDataList = new RssiFullBandRequestDataList(dataList);
            // Overwrites the 1.0 default set by the field initializer, so the decoded header is
            // written back unchanged.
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
            // Header bytes plus the helper's size for the list, summed from each item's
            // SerializeSize.
            return 2 + ObjectFrameSerializationHelper.SerializeSize(
                DataList,
                item => item.SerializeSize());
        }
    }
}
