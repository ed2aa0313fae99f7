namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Structure containing the Qualcomm Power Information.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommPowerInformation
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
        /// Gets the carrier enabled.
        /// </summary>
        /// <value>The carrier enabled.</value>
        public byte CarrierEnabled
        {
            get
            {
                return carrierEnabled;
            }

            internal set
            {
                carrierEnabled = value;
            }
        }

        /// <summary>
        /// Gets the ratchet mode.
        /// </summary>
        /// <value>The ratchet mode.</value>
        public byte RatchetMode
        {
            get
            {
                return ratchetMode;
            }

            internal set
            {
                ratchetMode = value;
            }
        }

        /// <summary>
        /// The reserved bits.
        /// </summary>
        private byte reservedBits;

        /// <summary>
        /// The carrier enabled flag.
        /// </summary>
        private byte carrierEnabled;

        /// <summary>
        /// The ratchet mode.
        /// </summary>
        private byte ratchetMode;

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ReservedBits = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.CarrierEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.RatchetMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
