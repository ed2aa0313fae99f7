using System;
using System.IO;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Represents information about LTE channel.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ChannelInfo
    {
        /// <summary>
        /// Version of LANSARO protocol which is used to serialize/deserialize instance of ChannelInfo class.
        /// </summary>
        private Version m_currentVersion = SerializeVersion.Version_1_0;

        #region Private fields
        private byte _channelStyleCode;
        private UInt16 _channelId;
        #endregion

        /// <summary>
        /// Initialize the ChannelInfo class with the default values.
        /// </summary>
        public ChannelInfo() : this(0, 0) 
        {
        }

        /// <summary>
        /// Initialize the ChannelInfo class with the given values.
        /// </summary>
        /// <param name="channelStyleCode">Code that represents channel style.</param>
        /// <param name="channelId">Channel identifier.</param>
        public ChannelInfo(byte channelStyleCode, UInt16 channelId)
        {
            ChannelStyleCode = channelStyleCode;
            ChannelId = channelId;
        }

        /// <summary>
        /// Code that represents channel style. 
        /// Each bit simulate one of modulations ("0" - modulation disabled, "1" - modulation enabled): 
        /// - 0 - QPSK;
        /// - 1 - 16QAM;
        /// - 2 - 64QAM;
        /// - 3 - 256QAM.
        /// </summary>
        public byte ChannelStyleCode { get { return _channelStyleCode; } internal set { _channelStyleCode = value; } }

        /// <summary>
        /// Channel identifier. Numbering from 0. (Maximum number for LTE = 1200)
        /// </summary>
        public UInt16 ChannelId { get { return _channelId; } internal set { _channelId = value; } }

        #region ISerializable

        /// <summary>
        /// Serializes the ChannelInfo instance.
        /// </summary>
        /// <param name="writer">BinaryWriter that is used to serialize instance to file or stream.</param>
        internal void Serialize(BinaryWriter writer)
        {
            // Serialize LANSARO protocol version number.
            writer.Write((byte)m_currentVersion.Major);
            // Every ChannelInfo carries its own two version bytes, so a list of n entries spends
            // 2n bytes on version headers.
            writer.Write((byte)m_currentVersion.Minor);

            writer.Write(ChannelStyleCode);
            // BinaryWriter stores the identifier as a little-endian two-byte value. Deserialize
            // reads it back with ReadUInt16 after the style byte, in the same order.
            writer.Write(ChannelId);
        }

        /// <summary>
        /// Deserializes the ChannelInfo.
        /// </summary>
        /// <param name="reader">BinaryReader, that is used to deserialize instance of the class from stream or file.</param>
        /// <returns>Instance of ChannelInfo deserialized from the given BinaryReader stream.</returns>
        internal static ChannelInfo Deserialize(BinaryReader reader)
        {
            // Deserialize LANSARO protocol version.
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var currentVersion = new Version(major, minor);

            // Deserialize ChannelInfo data.
            byte channelStyleCode = 0;
            UInt16 channelId = 0;
            // For a version below Version_1_0, only the two version bytes are consumed and both
            // fields stay 0.
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                channelStyleCode = reader.ReadByte();
                channelId = reader.ReadUInt16();
            }

            var item = new ChannelInfo(channelStyleCode, channelId);
            // Keeping the version read records which layout this entry came from; an entry read with an
            // older layout is written back in the Version_1_0 layout.
            item.m_currentVersion = currentVersion >= SerializeVersion.Version_1_0 ? currentVersion : SerializeVersion.Version_1_0;
            return item;
        }

        /// <summary>
        /// Returns the size of the Item in serialized form.
        /// </summary>
        /// <returns>The size of the item, when it is serialized.</returns>
        internal int SerializeSize()
        {
            // The total is 5 bytes, the same as the 2 + 1 + 2 that Serialize writes. Any change to
            // the written fields must be reflected here.
            return sizeof(byte) + sizeof(byte) + sizeof(UInt16) + sizeof(byte);
        }

        #endregion
    }
}
