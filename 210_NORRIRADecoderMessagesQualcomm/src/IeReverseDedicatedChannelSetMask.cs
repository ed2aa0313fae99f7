namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Structure containing the Reverse Dedicated Channel Set Mask.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeReverseDedicatedChannelSetMask
    {
        /// <summary>
        /// Gets the DCCH.
        /// </summary>
        /// <value>The DCCH.</value>
        public byte DCCH
        {
            get
            {
                return dcch;
            }

            internal set
            {
                dcch = value;
            }
        }

        /// <summary>
        /// Gets the SCH1.
        /// </summary>
        /// <value>The SCH1.</value>
        public byte SCH1
        {
            get
            {
                return sch1;
            }

            internal set
            {
                sch1 = value;
            }
        }

        /// <summary>
        /// Gets the SCH0.
        /// </summary>
        /// <value>The SCH0.</value>
        public byte SCH0
        {
            get
            {
                return sch0;
            }

            internal set
            {
                sch0 = value;
            }
        }

        /// <summary>
        /// Gets the FCH.
        /// </summary>
        /// <value>The FCH.</value>
        public byte FCH
        {
            get
            {
                return fch;
            }

            internal set
            {
                fch = value;
            }
        }

        /// <summary>
        /// The DCCH bit.
        /// </summary>
        private byte dcch;

        /// <summary>
        /// The SCH1 bit.
        /// </summary>
        private byte sch1;

        /// <summary>
        /// The SCH0 bit.
        /// </summary>
        private byte sch0;

        /// <summary>
        /// The FCH bit.
        /// </summary>
        private byte fch;

        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(4);
            this.DCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SCH1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.SCH0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
