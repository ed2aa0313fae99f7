namespace NORRIRA.Decoder.Messages.L3Eps
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    #line hidden
    using System;
    using System.CodeDom.Compiler;

    #line default
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFreqBandIndicator
    {
        /// <summary>
        /// Attribute for FreqBandIndicator
        /// </summary>
        private byte m_FreqBandIndicator;

        /// <summary>
        /// Gets the attribute for FreqBandIndicator
        /// </summary>
        public byte FreqBandIndicator {
            get { return m_FreqBandIndicator; }
            internal set { m_FreqBandIndicator = value; }
        }

        /// <summary>
        /// This method decodes information from a frame.
        /// </summary>
        /// <param name="frame">
        /// The frame contains data to be decoded.
        /// </param>
        /// <param name="cursor">
        /// Current position in the bit stream.
        /// </param>
        /// <param name="context">
        /// Current context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FreqBandIndicator = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1));
        }

        /// <summary>
        /// Constructor sets attributes to OMIT value of its type.
        /// </summary>
        public IeFreqBandIndicator() 
        {
        }
    }
}
