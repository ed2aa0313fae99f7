/*
 * Carries an enhanced top-N signal strength scan response: a channel or frequency, a list of
 * carrier RSSI blocks per antenna port, and up to two optional blocks, one of sync data and one of
 * reference data. There are two wire layouts. In version 1.0 both optional blocks always follow
 * the list. From version 1.1 a single flag byte follows the list and tells which optional blocks
 * come after it. Deserialize chooses the layout from the serialized version and Serialize from the
 * frame's own Version, and SerializeSize must count the same bytes as Serialize for that layout.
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
    public class EnhancedTopNSignalResponseFrame : PctelApiResponseFrame
    {
        /// <summary>
        /// New frames default to 1.1, so they are written with the flag byte and may leave out
        /// either optional block.
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_1;

        public EnhancedTopNSignalResponseFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.EnhancedTopNSignalStrengthScanResponse, m_defaultVersion)
        {
        }

        #region Fields
        [NonSerialized]
        private ChannelOrFrequency m_channelOrFrequency;
        [NonSerialized]
        private ReadOnlyCollection<AntennaPortCarrierRssi> m_antennaPortCarrierRssiBlocks;
        [NonSerialized]
        private EnhancedTopNSignalSyncDataElement m_optionalSyncDataBlock;
        [NonSerialized]
        private EnhancedTopNSignalRefDataElement m_optionalRefDataBlock;
        #endregion

        #region Properties
        /// <summary>
        /// Channel or frequency
        /// </summary>
        public ChannelOrFrequency ChannelOrFrequency
        {
            get { return m_channelOrFrequency; }
            internal set { m_channelOrFrequency = value; }
        }

        /// <summary>
        /// 4 bytes; Number of AntennaPortCarrierRssi data blocks
        /// </summary>
        public uint NumberOfAntennaPortCarrierRssi
        {
            get
            {
                // The count of the list, so AntennaPortCarrierRssiBlocks must be set before this
                // is read.
                return (uint)AntennaPortCarrierRssiBlocks.Count;
            }
        }

        /// <summary>
        /// List of AntennaPortCarrierRssi data blocks
        /// </summary>
        public ReadOnlyCollection<AntennaPortCarrierRssi> AntennaPortCarrierRssiBlocks
        {
            get { return m_antennaPortCarrierRssiBlocks; }
            internal set { m_antennaPortCarrierRssiBlocks = value; }
        }

        /// <summary>
        /// Optional EnhancedTopNSignalSyncDataElement
        /// </summary>
        public EnhancedTopNSignalSyncDataElement OptionalSyncDataBlock
        {
            // Stays null on a freshly built frame that is read with version 1.1 or later when the
            // sync flag is clear; the reference block behaves the same with its own flag.
            get { return m_optionalSyncDataBlock; }
            internal set { m_optionalSyncDataBlock = value; }
        }

        /// <summary>
        /// Optional EnhancedTopNSignalRefDataElement
        /// </summary>
        public EnhancedTopNSignalRefDataElement OptionalRefDataBlock
        {
            get { return m_optionalRefDataBlock; }
            internal set { m_optionalRefDataBlock = value; }
        }
        #endregion

        #region Protected Methods

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            var reader = new BinaryReader(input);

            // The 1.0 layout has no flag byte, so both optional blocks are read right after the
            // list. A serialized version below 1.0 matches neither branch, and no body is read.
            if (serializedVersion == SerializeVersion.Version_1_0)
            {
                ChannelOrFrequency = ChannelOrFrequency.Deserialize(reader);
                AntennaPortCarrierRssiBlocks = ObjectFrameSerializationHelper.DeserializeList(reader, (reader1) => { return AntennaPortCarrierRssi.Deserialize(reader1); }).AsReadOnly();
                OptionalSyncDataBlock = EnhancedTopNSignalSyncDataElement.Deserialize(reader);
                OptionalRefDataBlock = EnhancedTopNSignalRefDataElement.Deserialize(reader);
            }
            else if (serializedVersion >= SerializeVersion.Version_1_1)
            {
                ChannelOrFrequency = ChannelOrFrequency.Deserialize(reader);
                AntennaPortCarrierRssiBlocks = ObjectFrameSerializationHelper.DeserializeList(reader, (reader1) => { return AntennaPortCarrierRssi.Deserialize(reader1); }).AsReadOnly();
                // Value1 set means a sync block follows, and Value2 set means a reference block
                // follows. Sync is read before reference, the same order Serialize writes them.
                var op = (OptionalValues)reader.ReadByte();
                if ((op & OptionalValues.Value1) == OptionalValues.Value1)
                {
                    OptionalSyncDataBlock = EnhancedTopNSignalSyncDataElement.Deserialize(reader);
                }
                if ((op & OptionalValues.Value2) == OptionalValues.Value2)
                {
                    OptionalRefDataBlock = EnhancedTopNSignalRefDataElement.Deserialize(reader);
                }
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            var writer = new BinaryWriter(output);
            // The 1.0 layout cannot mark a missing block, so the body is written only when both
            // optional blocks exist. A 1.0 frame that lacks either one gets only the base part.
            if (this.Version == SerializeVersion.Version_1_0 && OptionalSyncDataBlock != null && OptionalRefDataBlock != null)
            {
                ChannelOrFrequency.Serialize(writer);
                ObjectFrameSerializationHelper.Serialize(writer, AntennaPortCarrierRssiBlocks,
                                                         (writer1, item) => item.Serialize(writer1));
                OptionalSyncDataBlock.Serialize(writer);
                OptionalRefDataBlock.Serialize(writer);
            }
            else if (this.Version >= SerializeVersion.Version_1_1)
            {
                ChannelOrFrequency.Serialize(writer);
                ObjectFrameSerializationHelper.Serialize(writer, AntennaPortCarrierRssiBlocks,
                                                        (writer1, item) => item.Serialize(writer1));
                // Builds the flag byte from the blocks that are present. For example, with only a
                // reference block set, op holds just Value2, and only that block is written after
                // the byte.
                Enums.OptionalValues op = Enums.OptionalValues.None;
                op |= (OptionalSyncDataBlock != null ? OptionalValues.Value1 : 0);
                op |= (OptionalRefDataBlock != null ? OptionalValues.Value2 : 0);
                writer.Write((byte)op);
                if (OptionalSyncDataBlock != null)
                {
                    OptionalSyncDataBlock.Serialize(writer);
                }
                if (OptionalRefDataBlock != null)
                {
                    OptionalRefDataBlock.Serialize(writer);
                }
            }
        }

        protected override int SerializeSize
        {
            get
            {
                // The single extra byte is the flag byte, counted only from version 1.1. Each
                // optional block adds its own size only when it is non-null, so for version 1.0
                // this equals the bytes written only when both blocks exist.
                return base.SerializeSize + ChannelOrFrequency.SerializeSize() + ObjectFrameSerializationHelper.SerializeSize(AntennaPortCarrierRssiBlocks, (item) => { return item.SerializeSize(); }) + (this.Version >= SerializeVersion.Version_1_1 ? 1 : 0) + (OptionalSyncDataBlock != null ? OptionalSyncDataBlock.SerializeSize() : (int)0) + (OptionalRefDataBlock != null ? OptionalRefDataBlock.SerializeSize() : (int)0);
            }
        }
        #endregion
    }
}
