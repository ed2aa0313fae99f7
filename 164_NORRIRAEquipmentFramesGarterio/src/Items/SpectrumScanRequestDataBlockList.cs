/*
 * Carries a read-only list of SpectrumScanRequestDataBlock items and serializes it as a two-byte
 * version header followed by the list. ObjectFrameSerializationHelper does the list framing, and
 * each block writes its own versioned record. Deserialize reads the header, reads the list only
 * for Version_1_0 or later, and keeps the version it read for a later Serialize.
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
    public partial class SpectrumScanRequestDataBlockList : SerializableItem
    {
        /// <summary>
        /// Header version written by Serialize: Version_1_0 from the constructor, or the value read
        /// by Deserialize.
        /// </summary>
        private Version currentVersion;
        private ReadOnlyCollection<SpectrumScanRequestDataBlock> spectrumScanRequestDataBlocks;
        public ReadOnlyCollection<SpectrumScanRequestDataBlock> SpectrumScanRequestDataBlocks
        {
            get { return spectrumScanRequestDataBlocks; }
            internal set { spectrumScanRequestDataBlocks = value; }
        }

        /// <summary>
        /// The given collection reference is stored as passed.
        /// </summary>
        public SpectrumScanRequestDataBlockList(ReadOnlyCollection<SpectrumScanRequestDataBlock> spectrumScanRequestDataBlocks)
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.SpectrumScanRequestDataBlocks = spectrumScanRequestDataBlocks;
        }


        internal static SpectrumScanRequestDataBlockList Deserialize(BinaryReader reader)
        {
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var version = new Version(major, minor);

            // Returned as an empty list when the header is below Version_1_0.
            var spectrumScanRequestDataBlocks = new List<SpectrumScanRequestDataBlock>().AsReadOnly();
            if (version >= SerializeVersion.Version_1_0)
            {
                // Each block consumes its own version header and its three integers.
                spectrumScanRequestDataBlocks =
                    ObjectFrameSerializationHelper.DeserializeList<SpectrumScanRequestDataBlock>(
                        reader, binaryReader => SpectrumScanRequestDataBlock.Deserialize(binaryReader)).AsReadOnly();
            }

            var spectrumScanRequestDataBlocksList = new SpectrumScanRequestDataBlockList(spectrumScanRequestDataBlocks);
            spectrumScanRequestDataBlocksList.currentVersion = version;

            return spectrumScanRequestDataBlocksList;

        }

        /// <summary>
        /// The list header must come before the helper's output, mirroring the read order in
        /// Deserialize.
        /// </summary>
        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            ObjectFrameSerializationHelper.Serialize(
                writer,
                SpectrumScanRequestDataBlocks,
                (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        internal override int SerializeSize()
        {
            // Example: a list of two blocks counts 2 header bytes plus whatever the helper reports
            // for two 14-byte blocks.
            return 2 + ObjectFrameSerializationHelper.SerializeSize(
                SpectrumScanRequestDataBlocks, item => item.SerializeSize());
        }
    }
}
