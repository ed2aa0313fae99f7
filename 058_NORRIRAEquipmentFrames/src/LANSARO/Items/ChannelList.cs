using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.LANSARO.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Items;

namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    /// <summary>
    /// Represents channel list used by "RS-Analyzer" (LANSARO Device).
    /// Note: this information relates to LTE technology.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ChannelList : SerializableItem
    {
        /// <summary>
        /// Version of LANSARO protocol which is used to serialize/deserialize ChannelList.
        /// </summary>
        private Version m_currentVersion = SerializeVersion.Version_1_0;

        #region Private fields

        private UInt16 _protocolCode;
        private UInt16 _bandCode;
        /// <summary>
        /// The channel list read from the stream is wrapped as read-only, so callers of Channels
        /// cannot add or remove entries.
        /// </summary>
        private ReadOnlyCollection<ChannelInfo> _channels;

        #endregion

        /// <summary>
        /// An empty channel list with protocol and band code 0.
        /// </summary>
        public ChannelList() : this(0, 0, new List<ChannelInfo>().AsReadOnly())
        {
        }

        /// <summary>
        /// Initializes a new instance of the ChannelList class.
        /// </summary>
        /// <param name="protocolCode">Code that represents protocol/feedback mode (Protocol).</param>
        /// <param name="bandCode">Code that represents LTE band (Bandwidth).</param>
        /// <param name="channels">Channel information collection.</param>
        public ChannelList(UInt16 protocolCode, UInt16 bandCode, ReadOnlyCollection<ChannelInfo> channels)
        {
            ProtocolCode = protocolCode;
            BandCode = bandCode;
            // The collection is stored by reference. NumberOfChannels, Serialize and SerializeSize
            // all dereference it, so it must not be null.
            Channels = channels;
        }

        /// <summary>
        /// Code that represents protocol/feedback mode (Protocol).
        ///  - 0 - Unknown;
        ///  - 1 - MIMO-OLSM;
        ///  - 2 - Tx Diversity;
        ///  - 3 - CSM/CLSM;
        ///  - 4 - TxD-FF;
        ///  - 5 - CLSM-FF;
        ///  - 6 - CLSM-RT;
        ///  - 7 - Extension.
        /// </summary>
        public UInt16 ProtocolCode { get { return _protocolCode; } internal set { _protocolCode = value; } }

        /// <summary>
        /// Code that represents LTE band (Bandwidth).
        ///  - 0 - Unknown;
        ///  - 6 - 1.4 MHz;
        ///  - 15 - 3 MHz;
        ///  - 25 - 5 MHz;
        ///  - 50 - 10 MHz;
        ///  - 75 - 15 MHz;
        ///  - 100 - 20 MHz.
        /// </summary>
        public UInt16 BandCode { get { return _bandCode; } internal set { _bandCode = value; } }

        /// <summary>
        /// Number of the channels in the collection.
        /// </summary>
        public UInt16 NumberOfChannels { get { return unchecked((UInt16)Channels.Count); } }

        /// <summary>
        /// Channel information collection.
        /// </summary>
        public ReadOnlyCollection<ChannelInfo> Channels { get { return _channels; } internal set { _channels = value; } }

        #region ISerializable

        /// <summary>
        /// Serializes the ChannelList instance.
        /// </summary>
        /// <param name="writer">BinaryWriter that is used to serialize instance to file or stream.</param>
        internal override void Serialize(BinaryWriter writer)
        {
            // Serialize LANSARO protocol version number.
            writer.Write((byte)m_currentVersion.Major);
            writer.Write((byte)m_currentVersion.Minor);

            // ProtocolCode and BandCode are each written as two bytes, and Deserialize reads them
            // back in this same order.
            writer.Write(ProtocolCode);
            writer.Write(BandCode);

            // Each entry writes its own version header through ChannelInfo.Serialize. The framing
            // around the entries comes from the helper and must match what DeserializeList
            // expects.
            ObjectFrameSerializationHelper.Serialize(writer, Channels, (binaryWriter, item) => item.Serialize(binaryWriter));
        }

        /// <summary>
        /// Deserializes the ChannelList.
        /// </summary>
        /// <param name="reader">BinaryReader, that is used to deserialize instance of the class from stream or file.</param>
        /// <returns>Instance of ChannelList deserialized from the given BinaryReader stream.</returns>
        internal static ChannelList Deserialize(BinaryReader reader)
        {
            // Deserialize LANSARO protocol version.
            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            var currentVersion = new Version(major, minor);

            // Deserialize ChannelList data.
            UInt16 protocolCode = 0;
            UInt16 bandCode = 0;
            // Starting from an empty read-only list means that a record older than Version_1_0
            // still yields a non-null Channels with a count of 0.
            var channels = new List<ChannelInfo>().AsReadOnly();
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                protocolCode = reader.ReadUInt16();
                bandCode = reader.ReadUInt16();
                channels = ObjectFrameSerializationHelper.DeserializeList(reader,
                    binaryReader => ChannelInfo.Deserialize(binaryReader)).AsReadOnly();
            }

            var item = new ChannelList(protocolCode, bandCode, channels);
            // Serialize always writes the Version_1_0 fields, so a list read with an older header is
            // written back with the Version_1_0 header.
            item.m_currentVersion = currentVersion >= SerializeVersion.Version_1_0 ? currentVersion : SerializeVersion.Version_1_0;

            return item;
        }

        /// <summary>
        /// Returns the size of the Item in serialized form.
        /// </summary>
        /// <returns>The size of the item, when it is serialized.</returns>
        internal override int SerializeSize()
        {
            // The two version bytes plus the two UInt16 codes make 6 bytes ahead of whatever the
            // helper reports for the entries. ChannelInfo sizes each entry at 5.
            return 2 * sizeof(byte) + 2 * sizeof(UInt16) + ObjectFrameSerializationHelper.SerializeSize<ChannelInfo>(Channels, item => item.SerializeSize());
        }

        #endregion
    }
}
