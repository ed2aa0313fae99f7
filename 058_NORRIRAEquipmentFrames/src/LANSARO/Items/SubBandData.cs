/*
 * Holds one SubBandConfig and a read-only list of SubBandDataBlock items, and converts them to and
 * from a binary stream. Serialize writes two version bytes, then the config, then the block list
 * through ObjectFrameSerializationHelper. Deserialize reads back in that same order and keeps the
 * version it read on the new object. SerializeSize adds the two version bytes to the config size
 * and the list size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Contains a SubBand Data
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public partial class SubBandData : SerializableItem
    {
        /// <summary>
        /// Set to 1.0 by the constructor and replaced by the stream's version in Deserialize.
        /// </summary>
        Version m_currentVersion;

        /// <summary>
        /// A default sub-band config and no sub-band data blocks.
        /// </summary>
        public SubBandData() : this(new SubBandConfig(), new List<SubBandDataBlock>().AsReadOnly())
        {
        }

        public SubBandData(SubBandConfig subBandConfig, System.Collections.ObjectModel.ReadOnlyCollection<SubBandDataBlock> subBandDataBlocks)
        {
            m_currentVersion = SerializeVersion.Version_1_0;
            SubBandConfig = subBandConfig;
            SubBandDataBlocks = subBandDataBlocks;
        }

        /// <summary>
        /// Gets the SubBandConfig frame.
        /// </summary>
        public SubBandConfig SubBandConfig { get; internal set; }

        /// <summary>
        /// Gets the number of SubBandDataBlock frames.
        /// </summary>
        public uint NumberOfSubBandDataBlocks { get { return (uint)SubBandDataBlocks.Count; } }

        /// <summary>
        /// Gets the SubBandDataBlock frames.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<SubBandDataBlock> SubBandDataBlocks { get; internal set; }

        #region IScannerDataFrame Members
        internal override void Serialize(BinaryWriter writer)
        {
            // A version below 1.0, such as 0.9 read from a stream, is written as 1.0, because the
            // config and block list always follow and only the 1.0 read path expects them.
            Version writtenVersion = m_currentVersion < SerializeVersion.Version_1_0 ? SerializeVersion.Version_1_0 : m_currentVersion;
            writer.Write((byte)writtenVersion.Major);
            writer.Write((byte)writtenVersion.Minor);
            SubBandConfig.Serialize(writer);
            // The helper writes the list framing and calls each block's own Serialize for the item
            // bytes.
            NORRIRA.DataModel.ObjectFrameSerializationHelper.Serialize(writer, SubBandDataBlocks, (binaryWriter, item) => item.Serialize(binaryWriter));

        }

        internal static SubBandData Deserialize(BinaryReader reader)
        {
            byte versionMajor = reader.ReadByte();
            byte versionMinor = reader.ReadByte();
            Version ver = new Version(versionMajor, versionMinor);
            SubBandConfig cfg = new SubBandConfig();
            List<SubBandDataBlock> blocks = new List<SubBandDataBlock>();
            // Below 1.0 nothing past the version bytes is read, so the object keeps a default
            // config and an empty block list.
            if (ver >= SerializeVersion.Version_1_0)
            {
                cfg = SubBandConfig.Deserialize(reader);
                blocks = ObjectFrameSerializationHelper.DeserializeList(reader, binaryReader => SubBandDataBlock.Deserialize(binaryReader));
            }
            SubBandData ret = new SubBandData(cfg, blocks.AsReadOnly());
            ret.m_currentVersion = ver;
            return ret;
        }

        internal override int SerializeSize()
        {
            // The 2 counts the version bytes; the list size comes from the same helper that
            // Serialize uses.
            return 2 + this.SubBandConfig.SerializeSize() + ObjectFrameSerializationHelper.SerializeSize(SubBandDataBlocks, item => item.SerializeSize());
        }

        #endregion

    }
}
