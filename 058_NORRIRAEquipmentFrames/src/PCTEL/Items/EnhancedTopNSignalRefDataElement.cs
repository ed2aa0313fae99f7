/*
 * Holds a status word and a read-only list of data blocks, and turns them into and out of a binary
 * stream that starts with a two-byte version. Serialize writes the major and minor version, the
 * status and then the block list through ObjectFrameSerializationHelper, with each block writing
 * itself. Deserialize reads the same fields in the same order and keeps the version it read.
 * SerializeSize has to match the byte count that Serialize writes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Items
{
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedTopNSignalRefDataElement : SerializableItem
    {
        /// <summary>
        /// Written as the first two bytes. Deserialize replaces it with the version it read, so an
        /// element that is read and then written again keeps that version.
        /// </summary>
        Version m_currentVersion = PCTEL.Enums.SerializeVersion.Version_1_0;

        uint status = 0;

        public EnhancedTopNSignalRefDataElement(uint status,
                                                ReadOnlyCollection<EnhancedTopNSignalRefDataBlock> dataBlocks)
        {
            this.Status = status;
            this.DataBlocks = dataBlocks;
        }

        public uint Status
        {
            get { return this.status; }
            internal set { this.status = value; }
        }

        /// <summary>
        /// Worked out from DataBlocks each time rather than stored, so it always matches the list
        /// that gets serialized.
        /// </summary>
        public uint NumberOfDataBlocks => (uint) this.DataBlocks.Count;

        public ReadOnlyCollection<EnhancedTopNSignalRefDataBlock> DataBlocks { get; internal set; }

        internal override void Serialize(BinaryWriter writer)
        {
            // Major and Minor are cast to byte, so only their low 8 bits reach the stream.
            writer.Write((byte) this.m_currentVersion.Major);
            writer.Write((byte) this.m_currentVersion.Minor);
            writer.Write(this.Status);

            ObjectFrameSerializationHelper.Serialize(writer,
                                                     this.DataBlocks,
                                                     (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        internal static EnhancedTopNSignalRefDataElement Deserialize(BinaryReader reader)
        {
            var majorVersion = reader.ReadByte();
            var minorVersion = reader.ReadByte();
            var currentVersion = new Version(majorVersion, minorVersion);
            var status = default(uint);
            var dataBlocks = new List<EnhancedTopNSignalRefDataBlock>();

            // If the stream has a version below 1.0, nothing more is read, and the element gets
            // status 0 and an empty block list.
            if (currentVersion >= PCTEL.Enums.SerializeVersion.Version_1_0)
            {
                status = reader.ReadUInt32();
                dataBlocks = ObjectFrameSerializationHelper.DeserializeList(reader, EnhancedTopNSignalRefDataBlock.Deserialize);
            }
            

            // The object initializer runs after the constructor, so the stored version is the one
            // read from the stream and not the default.
            return new EnhancedTopNSignalRefDataElement(status, dataBlocks.AsReadOnly()) { m_currentVersion = currentVersion };
        }

        /// <summary>
        /// If a field is added to Serialize, it must also be counted here, or the size will no
        /// longer match the bytes written.
        /// </summary>
        internal override int SerializeSize()
        {
            // MajorVersion, MinorVersion + Status +- DataBlocks.Lenght  + DataBlock array
            return 2 + 4 + ObjectFrameSerializationHelper.SerializeSize(this.DataBlocks, item => item.SerializeSize());
        }
    }
}
