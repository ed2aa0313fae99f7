namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// Structure containing the Rlp Frames.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRlpFramesExManual
    {
        /// <summary>
        /// Gets the PHY_CHAN_RATE.
        /// </summary>
        /// <value>The PHY_CHAN_RATE.</value>
        public ushort PHY_CHAN_RATE
        {
            get
            {
                return phyChanRate;
            }

            internal set
            {
                phyChanRate = value;
            }
        }

        /// <summary>
        /// Gets the TIME_DELTA.
        /// </summary>
        /// <value>The TIME_DELTA.</value>
        public byte TIME_DELTA
        {
            get
            {
                return timeDelta;
            }

            internal set
            {
                timeDelta = value;
            }
        }

        /// <summary>
        /// Gets the reserved2.
        /// </summary>
        /// <value>The reserved2.</value>
        public byte Reserved2
        {
            get
            {
                return reserved2;
            }

            internal set
            {
                reserved2 = value;
            }
        }

        /// <summary>
        /// The physical channel rate.
        /// </summary>
        private ushort phyChanRate;

        /// <summary>
        /// The time delta.
        /// </summary>
        private byte timeDelta;

        /// <summary>
        /// The reserved bit.
        /// </summary>
        private byte reserved2;

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the combined field.
            ushort combinedValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Recalculate the fields
            this.Reserved2 = (byte)((combinedValue & 0x8000) >> 15);
            this.PHY_CHAN_RATE = (ushort)(combinedValue & 0x3FFF);
            this.TIME_DELTA = (byte)((combinedValue & 0x4000) >> 14);
        }
    }
}
