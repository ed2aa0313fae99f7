/*
 * Wraps a read-only collection of LteScanResponseData for binary framing. Deserialize reads a
 * two-byte major/minor version prefix and, for version 1.0 or later, has
 * ObjectFrameSerializationHelper.DeserializeList call LteScanResponseData.Deserialize for each
 * item. Serialize writes the stored version bytes, then the list through the same helper.
 * SerializeSize adds the prefix to the helper's size of the items, so all three must stay in step.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Garterio.Enums;

    [Serializable]
    public partial class LteScanResponseDataList : SerializableItem
    {
        /// <summary>
        /// The 2 counts the major and minor version bytes written ahead of the list.
        /// </summary>
        private const int serializeSize = 2;

        /// <summary>
        /// The constructor sets this to 1.0, and Deserialize then overwrites it with the version
        /// read, so Serialize writes back the same prefix.
        /// </summary>
        private Version currentVersion;

        public LteScanResponseDataList(ReadOnlyCollection<LteScanResponseData> scanResponseDatas)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.ScanResponseDatas = scanResponseDatas;
        }

        /// <summary>
        /// Gets the data list.
        /// </summary>
        /// <value>
        /// The data list.
        /// </value>
        public ReadOnlyCollection<LteScanResponseData> ScanResponseDatas
        {
            get;
            internal set;
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        internal static LteScanResponseDataList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            // A stream older than 1.0 reads no list and yields an empty collection, not null.
            var dataList = new List<LteScanResponseData>().AsReadOnly();
            if (version >= SerializeVersion.Version_1_0)
            {
                dataList = ObjectFrameSerializationHelper.DeserializeList<LteScanResponseData>(reader, e => LteScanResponseData.Deserialize(e)).AsReadOnly();
            }

            var result = new LteScanResponseDataList(dataList);
            result.currentVersion = version;
            return result;
        }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Each part is written as one byte, matching the two ReadByte calls in Deserialize.
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize(writer, this.ScanResponseDatas, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        internal override int SerializeSize()
        {
            return LteScanResponseDataList.serializeSize +
                ObjectFrameSerializationHelper.SerializeSize(this.ScanResponseDatas, item => item.SerializeSize());
        }
    }
}
