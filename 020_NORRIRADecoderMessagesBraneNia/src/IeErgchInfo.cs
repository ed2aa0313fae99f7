using System;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
    {
    /// <summary>
    /// IE IeErgchInfo
    /// Orientation: OUT
    /// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeErgchInfo
		{
        /// <summary>
        /// IeiLength
        /// </summary>
        private NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 m_IeiLength;

        /// <summary>
        /// Declaration for SignatureSequence
        /// <para>Value 00000..39 Semi-static</para>
        /// </summary>
        private byte m_SignatureSequence;

        /// <summary>
        /// Declaration for RgCombination
        /// <para>Value 00000..5 Semi-static</para>
        /// </summary>
        private byte m_RgCombination;


        /// <summary>
        /// Get or set IeiLength"/>
        /// </summary>
        [XmlIgnore()]
        public NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLength
            {
            get { return m_IeiLength; }
            internal set { m_IeiLength = value; }
            }

        /// <summary>
        /// Get or set SignatureSequence"/>
        /// </summary>
        [XmlIgnore()]
        public byte SignatureSequence
            {
            get { return m_SignatureSequence; }
            internal set { m_SignatureSequence = value; }
            }

        /// <summary>
        /// Get or set RgCombination"/>
        /// </summary>
        [XmlIgnore()]
        public byte RgCombination
            {
            get { return m_RgCombination; }
            internal set { m_RgCombination = value; }
            }

        /// <summary>
        /// Decodes IeErgchInfo from the specified data frame.
        /// </summary>
        /// <param name="frame">The binary source data frame.</param>
		/// <param name="cursor">A reference to the cursor pointing to the first bit/byte of the message.</param>
		/// <param name="context">A context to help with decoding the message.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
			NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 ieiLength = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3();
			ieiLength.Decode(frame, cursor, context);
			IeiLength = ieiLength;
            
			cursor.PushBitLimit(IeiLength.Length * 8);
			try
				{
				// SignatureSequence
                SignatureSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
                // <Range> Semi-static : 00000..39
                if (SignatureSequence > 39)
                    context.AddRangeFaultWarning("SignatureSequence", SignatureSequence, "Value 00000..39 Semi-static", cursor.BitPosition - 8, cursor.BitPosition - 1);
                
				// RgCombination
                RgCombination = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
                // <Range> Semi-static : 00000..5
                if (RgCombination > 5)
                    context.AddRangeFaultWarning("RgCombination", RgCombination, "Value 00000..5 Semi-static", cursor.BitPosition - 8, cursor.BitPosition - 1);
                
				}
			finally
				{
				cursor.PopBitLimit();
				}
			} // Decode()
		} // IeErgchInfo
	} // Namespace
