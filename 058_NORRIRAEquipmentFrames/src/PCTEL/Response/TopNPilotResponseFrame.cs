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
    /// This is a PCTEL TopNPilot response.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TopNPilotResponseFrame : PctelApiResponseFrame
    {
        /// <summary>
        /// Default Serialize Version
        /// </summary>
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public TopNPilotResponseFrame()
            : base(NORRIRA.IdentityRepository.MessageIdentity.PctelTopNPilotResponse, m_defaultVersion)
        {
        }

        /// <summary>
        /// Channel block information returned from the response.
        /// </summary>
        [NonSerialized]
        ReadOnlyCollection<ChannelPilotBlock> m_channelBlocks;
        
        /// <summary>
        /// Gets the number of channel blocks.
        /// </summary>
        public uint NumberOfChannelBlocks
        {
            get
            {
                // ChannelBlocks is only assigned by Deserialize for 1.0 or later, or through the
                // internal setter. It must be set before this is read.
                return (UInt32)ChannelBlocks.Count;
            }
        }

        /// <summary>
        /// Gets the ChannelPilotBlocks read only list.
        /// </summary>
        public ReadOnlyCollection<ChannelPilotBlock> ChannelBlocks
        {
            get
            {
                return m_channelBlocks;
            }
            internal set
            {
                m_channelBlocks = value;
            }
        }

        /// <summary>
        /// Serializes the specialized frame from a stream.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="serializedVersion">The serialized version.</param>
        protected override void Deserialize( Stream input, Version serializedVersion )
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader( input );

            // Below 1.0 nothing is read and ChannelBlocks stays null.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                ChannelBlocks = ObjectFrameSerializationHelper.DeserializeList<ChannelPilotBlock>(reader, r => ChannelPilotBlock.Deserialize(r)).AsReadOnly();
            }
        }

        /// <summary>
        /// Serializes the specialized frame to a stream.
        /// </summary>
        /// <param name="output">The output stream.</param>
        protected override void Serialize( Stream output )
        {
            base.Serialize(output);

            BinaryWriter writer = new BinaryWriter( output );

            // After the base fields, the frame body is only the channel block list.
            ObjectFrameSerializationHelper.Serialize(writer, ChannelBlocks,(w, item) => item.Serialize(w));
        }

        /// <summary>
        /// Gets the serialized size.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                // This must equal the bytes Serialize writes: the base part plus the encoded
                // channel block list.
                return base.SerializeSize
                       + ObjectFrameSerializationHelper.SerializeSize(this.ChannelBlocks, item => item.SerializeSize());
            }
        }

    }
}
