/*
 * Carries a color code scan response. After the fields read by the base frame, it holds a 2-byte
 * unique-channel count and a list of channel data blocks. Deserialize reads the base fields first,
 * then the count, then the list. Serialize and SerializeSize must keep that same layout so a
 * stream written by one is read back by the other. After reading, every block is given the frame's
 * own band code.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Response
{
    [Serializable]
    [CLSCompliant(false)]
    public class ColorCodeResponseFrame : PctelApiResponseFrame
    {
        /// <summary>
        /// Version handed to the base constructor for new frames. Deserialize reads the body only
        /// when the serialized version is 1.0 or higher.
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public ColorCodeResponseFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.ColorCodeScanResponse, m_defaultVersion)
        {
        }

        #region Fields
        /// <summary>
        /// Excluded from runtime serialization; these values travel only through the Serialize and
        /// Deserialize overrides below.
        /// </summary>
        [NonSerialized]
        private ushort m_numberOfUniqueChannels;
        [NonSerialized]
        private ReadOnlyCollection<ColorCodeChannelDataBlock> m_dataBlocks;
        #endregion;

        #region Properties
        /// <summary>
        /// 2bytes
        /// </summary>
        public ushort NumberOfUniqueChannels
        {
            get { return m_numberOfUniqueChannels; }
            internal set { m_numberOfUniqueChannels = value; }
        }

        /// <summary>
        /// 2byte;Number of data block
        /// </summary>
        public ushort NumberOfDataBlocks
        {
            get
            {
                // Derived from DataBlocks, so DataBlocks must be set first. The cast keeps only
                // the low 16 bits, so 70000 blocks would report 4464.
                return (ushort)DataBlocks.Count;
            }
        }

        /// <summary>
        /// List of Color code data blocks
        /// </summary>
        public ReadOnlyCollection<ColorCodeChannelDataBlock> DataBlocks
        {
            get { return m_dataBlocks; }
            internal set { m_dataBlocks = value; }
        }
        #endregion

        #region Protected Methods

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            var reader = new BinaryReader(input);
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                NumberOfUniqueChannels = reader.ReadUInt16();
                DataBlocks = ObjectFrameSerializationHelper.DeserializeList(reader, reader1 => { return ColorCodeChannelDataBlock.Deserialize(reader1); }).AsReadOnly();
                foreach (ColorCodeChannelDataBlock block in DataBlocks)
                {
                    // Blocks read from the stream carry their own band code, and each is
                    // overwritten with the one in the common properties so every block agrees with
                    // the frame.
                    if (block.BandCode != CommonProperties.BandCode)
                    {
                        block.BandCode = CommonProperties.BandCode;
                    }
                }
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            writer.Write(NumberOfUniqueChannels);
            ObjectFrameSerializationHelper.Serialize(writer, DataBlocks,
                                                       (writer1, item) => item.Serialize(writer1));

        }

        protected override int SerializeSize
        {
            get
            {
                // Adds 2 bytes for the unique-channel count to the helper's size for the list,
                // matching what Serialize writes.
                return base.SerializeSize + 2 + ObjectFrameSerializationHelper.SerializeSize(DataBlocks, (item) => { return item.SerializeSize(); });
            }
        }
        #endregion
    }
}
