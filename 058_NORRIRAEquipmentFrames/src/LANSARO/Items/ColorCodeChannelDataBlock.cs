namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;

    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.LANSARO.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Enums;
    using NORRIRA.Equipment.Frames.PCTEL.Items;

    /// <summary>
    /// A channel within the crescendo.lte.cch setting.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class ColorCodeChannelDataBlock
    {
        /// <summary>
        /// The application version.
        /// </summary>
        private Version m_currentVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorCodeChannelDataBlock"/> class.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="channelStatus">The channel status.</param>
        /// <param name="bandCode">The band code value.</param>
        /// <param name="carrierRssi">The carrier RSSI value.</param>
        /// <param name="cchData">The color code channel data.</param>
        public ColorCodeChannelDataBlock(
            ChannelInfo channel,
            uint channelStatus,
            uint bandCode,
            FloatSampledValue carrierRssi,
            ReadOnlyCollection<CchBlock> cchData)
        {
            // New instances always write as version 1.0; Deserialize overrides this with the
            // version it read, so a round trip writes back the same version bytes.
            this.m_currentVersion = SerializeVersion.Version_1_0;
            
            this.Channel = channel;
            this.ChannelStatus = channelStatus;
            this.BandCode = bandCode;
            this.CarrierRssi = carrierRssi;
            this.CchData = cchData;
        }

        /// <summary>
        /// Gets the channel.
        /// </summary>
        /// <value>The channel.</value>
        public ChannelInfo Channel { get; internal set; }

        /// <summary>
        /// Gets the channel status.
        /// </summary>
        /// <value>The channel status.</value>
        public uint ChannelStatus { get; internal set; }

        /// <summary>
        /// Gets the band code.
        /// </summary>
        /// <value>The band code.</value>
        public uint BandCode { get; internal set; }

        /// <summary>
        /// Gets the carrier RSSI value.
        /// </summary>
        /// <value>The carrier RSSI.</value>
        public FloatSampledValue CarrierRssi { get; internal set; }

        /// <summary>
        /// Gets the number of color code.
        /// </summary>
        /// <value>The number of color code.</value>
        public ushort NumberOfColorCode
        {
            get
            {
                // Count is narrowed to ushort, so more than 65535 entries would wrap. The
                // serialized list does not use this property; ObjectFrameSerializationHelper
                // writes CchData directly.
                return (ushort)this.CchData.Count;
            }
        }

        /// <summary>
        /// Gets the color code channel data.
        /// </summary>
        /// <value>The color code channel data.</value>
        public ReadOnlyCollection<CchBlock> CchData { get; internal set; }

        /// <summary>
        /// Serializes the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        internal void Serialize(BinaryWriter writer)
        {
            // serialize common items
            writer.Write((byte)this.m_currentVersion.Major);
            // Major and Minor are each stored as a single byte, so only components from 0 to 255
            // round-trip unchanged.
            writer.Write((byte)this.m_currentVersion.Minor);

            // serialize channel object
            this.Channel.Serialize(writer);
            // Field order here must match Deserialize and SerializeSize exactly. The stream has no
            // field tags, so reordering one side shifts every later read.
            writer.Write(this.ChannelStatus);
            writer.Write(this.BandCode);
            this.CarrierRssi.Serialize(writer);

            // The list layout is whatever ObjectFrameSerializationHelper writes. DeserializeList
            // and SerializeSize must stay in step with it.
            ObjectFrameSerializationHelper.Serialize(
                writer,
                this.CchData,
                (BinaryWriter binaryWriter, CchBlock item) =>
                {
                    item.Serialize(binaryWriter);
                });
        }

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>A <see cref="ColorCodeChannelDataBlock"/>.</returns>
        internal static ColorCodeChannelDataBlock Deserialize(BinaryReader reader)
        {
            // deserialize common items: version
            byte majorVer = reader.ReadByte();
            byte minorVer = reader.ReadByte();
            
            // Only major and minor are read, so the rebuilt Version has no build or revision part.
            Version version = new Version(majorVer, minorVer);

            // the default values maybe overwriteen by deserialization
            ChannelInfo channel = null;
            uint channelStatus = 0u;
            uint bandCode = 0u;
          
            FloatSampledValue carrierRssi = null;
            // These defaults survive only when the version is below 1.0. In that case nothing more
            // is read, Channel and CarrierRssi stay null, and CchData is empty.
            ReadOnlyCollection<CchBlock> cchData = new List<CchBlock>().AsReadOnly();

            // Reads the 1.0 payload in the same order Serialize writes it. This applies to any
            // version at or above 1.0.
            if (version >= SerializeVersion.Version_1_0)
            {
                // deserialize ChannelInfo
                channel = ChannelInfo.Deserialize(reader);

                // deserialize common items: channelStatus
                channelStatus = reader.ReadUInt32();

                bandCode = reader.ReadUInt32();

                carrierRssi = FloatSampledValue.Deserialize(reader);

                cchData = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    (BinaryReader binaryReader) =>
                    {
                        return CchBlock.Deserialize(binaryReader);
                    }).AsReadOnly();
            }

            // The version read from the stream is kept on the instance, not the 1.0 default set by
            // the constructor.
            return new ColorCodeChannelDataBlock(
                    channel,
                    channelStatus,
                    bandCode,
                    carrierRssi,
                    cchData)
            {
                m_currentVersion = version
            };
        }

        /// <summary>
        /// Serializes the size.
        /// </summary>
        /// <returns>
        /// The serialized size.
        /// </returns>
        internal int SerializeSize()
        {
            // Must equal the bytes Serialize writes. The fixed part is 2 version bytes, 4 for
            // status and 4 for band code, so 10 bytes plus the channel, RSSI and list sizes.
            return
                /* version hi-lo */ 1 + 1 +
                this.Channel.SerializeSize() +
                /* channelStatus uint32 */ 4 +
                /* bandCode uint32 */ 4 +
                this.CarrierRssi.SerializeSize() +                
                ObjectFrameSerializationHelper.SerializeSize(
                    this.CchData,
                    (CchBlock item) =>
                    {
                        return item.SerializeSize();
                    });
        }
    }
}
