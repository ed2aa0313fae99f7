using System;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Response
{
    /// <summary>
    /// This is a PCTEL RssiChannel response.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class RssiChannelResponseFrame : PctelApiResponseFrame
    {
        /// <summary>
        /// Default Serialize Version
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public RssiChannelResponseFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.PctelRssiChannelScanResponse, m_defaultVersion)
        {
        }

        /// <summary>
        /// The number of unique channels.
        /// </summary>
        [NonSerialized]
        ushort m_numberOfUniqueChannels;

        /// <summary>
        /// Blocks of data
        /// </summary>
        [NonSerialized]
        ReadOnlyCollection<RssiChannelDataBlock> m_dataBlocks;

        /// <summary>
        /// Gets the number of unique channels.
        /// </summary>
        public ushort NumberOfUniqueChannels
        {
            get
            {
                return m_numberOfUniqueChannels;
            }
            internal set
            {
                m_numberOfUniqueChannels = value;
            }
        }

        /// <summary>
        /// The number of RSSI channel data blocks.
        /// </summary>
        public ushort NumberOfDataBlocks
        {
            get
            {
                // The cast to ushort is unchecked, so a count above 65535 wraps. For example,
                // 65536 blocks reports 0.
                return (UInt16)DataBlocks.Count;
            }
        }

        /// <summary>
        /// Gets the RssiChannel data blocks.
        /// </summary>
        public ReadOnlyCollection<RssiChannelDataBlock> DataBlocks
        {
            get
            {
                return m_dataBlocks;
            }
            internal set
            {
                m_dataBlocks = value;
            }
        }

        /// <summary>
        /// Serializes the specialized frame from a stream.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="serializedVersion">The serialized version.</param>
        protected override void Deserialize( Stream input, Version serializedVersion )
        {
            // The base fields precede this frame's fields in the stream.
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The unique channel count is stored as its own field. It is not computed from
                // DataBlocks, so the two values can differ.
                NumberOfUniqueChannels = reader.ReadUInt16();
                DataBlocks = ObjectFrameSerializationHelper.DeserializeList<RssiChannelDataBlock>(reader, r => RssiChannelDataBlock.Deserialize(r)).AsReadOnly();
            }
        }

        /// <summary>
        /// Serializes the specialized frame to a stream.
        /// </summary>
        /// <param name="output">The output stream.</param>
        protected override void Serialize( Stream output )
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter(output);
            // The write order is the unique channel count, then the block list, matching
            // Deserialize.
            writer.Write(NumberOfUniqueChannels);
            ObjectFrameSerializationHelper.Serialize(writer, DataBlocks, (w, item) => item.Serialize(w));
        }

        /// <summary>
        /// Gets the serialized size.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // This is 2 bytes for the ushort unique channel count plus the encoded block list.
                // It must equal what Serialize writes.
                return base.SerializeSize + 2 //NumberOfUniqueChannels
                       + ObjectFrameSerializationHelper.SerializeSize(DataBlocks, item => item.SerializeSize()); //DataBlocks
            }
        }
    }
}
