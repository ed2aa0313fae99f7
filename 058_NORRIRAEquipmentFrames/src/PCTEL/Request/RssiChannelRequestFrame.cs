/*
 * Describes a request to scan RSSI over a list of channels, with a stack-mode flag, and converts
 * it to and from bytes. After the base part it writes the channel list and then one Boolean.
 * Deserialize reads them back in that same order, and SerializeSize counts exactly those bytes.
 */
using System;
using System.IO;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.LANSARO.Items;

namespace NORRIRA.Equipment.Frames.PCTEL.Request
{
    [Serializable]
    [CLSCompliant(false)]
    public class RssiChannelRequestFrame : PctelApiRequestFrame
    {
        internal static Version m_defaultVersion = SerializeVersion.Version_1_0;

        public RssiChannelRequestFrame()
            : base(MessageIdentity.RssiChannelScanRequest, m_defaultVersion)
        {
        }

        /// <summary>
        /// Marked NonSerialized, so runtime serialization skips it; the frame's own Serialize and
        /// Deserialize carry it instead.
        /// </summary>
        [NonSerialized]
        private ChannelList m_channels;

        [NonSerialized]
        private bool m_useStackMode;

        public ChannelList Channels
        {
            get
            {
                return m_channels;
            }
            internal set
            {
                m_channels = value;
            }
        }

        public bool UseStackMode
        {
            get
            {
                return m_useStackMode;
            }
            internal set
            {
                m_useStackMode = value;
            }
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader reader = new BinaryReader(input);

            // For data older than version 1.0 nothing more is read. Channels and UseStackMode then
            // keep their prior values, which for a new frame's flag is false.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                
                Channels = ChannelList.Deserialize(reader);
                UseStackMode = reader.ReadBoolean();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter writer = new BinaryWriter(output);
            Channels.Serialize(writer);
            writer.Write(UseStackMode);
        }

        protected override int SerializeSize
        {
            get
            {
                // The list reports its own size. The flag adds one byte, because BinaryWriter
                // writes a bool as a single byte.
                return base.SerializeSize
                    + Channels.SerializeSize()
                    + 1 //m_useStackMode
                ;
            }
        }
    }
}
