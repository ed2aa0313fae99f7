namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Structure containing the Qualcomm Client Id.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommClientId
    {
        /// <summary>
        /// Gets the reserved bits.
        /// </summary>
        /// <value>The reserved bits.</value>
        public byte ReservedBits
        {
            get
            {
                return reservedBits;
            }

            internal set
            {
                reservedBits = value;
            }
        }

        /// <summary>
        /// Gets the CARRIER_ID.
        /// </summary>
        /// <value>The CARRIER_ID.</value>
        public byte CarrierId
        {
            get
            {
                return carrierId;
            }

            internal set
            {
                carrierId = value;
            }
        }

        /// <summary>
        /// Gets the band_class.
        /// </summary>
        /// <value>The band_class.</value>
        public byte BandClass
        {
            get
            {
                return bandClass;
            }

            internal set
            {
                bandClass = value;
            }
        }

        /// <summary>
        /// Gets the channel.
        /// </summary>
        /// <value>The channel.</value>
        public ushort Channel
        {
            get
            {
                return channel;
            }

            internal set
            {
                channel = value;
            }
        }

        /// <summary>
        /// The reserved bits.
        /// </summary>
        private byte reservedBits;

        /// <summary>
        /// The carrier id.
        /// </summary>
        private byte carrierId;

        /// <summary>
        /// The band class.
        /// </summary>
        private byte bandClass;

        /// <summary>
        /// The channel.
        /// </summary>
        private ushort channel;

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ReservedBits = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.CarrierId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            uint combinedValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] bandChannelBytes = new byte[2];

            bandChannelBytes[0] = (byte)((combinedValue >> 8) & 0xff);
            bandChannelBytes[1] = (byte)(combinedValue & 0xff);

            var bandChannelCursor = new Cursor<byte>(16, true);
            this.BandClass = (byte)DataBitConverter.ToUInt32BigEndian(bandChannelBytes, bandChannelCursor, 5);
            this.Channel = (ushort)DataBitConverter.ToUInt32BigEndian(bandChannelBytes, bandChannelCursor, 11);
        }
    }
}
