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
    /// IE IePhyChannelHsEhichDlDescription
    /// Orientation: OUT
    /// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePhyChannelHsEhichDlDescription
		{
        /// <summary>
        /// Declaration for PrimaryScramblingCode
        /// <para>Value 000000000..511 Semi-static</para>
        /// </summary>
        private ushort m_PrimaryScramblingCode;

        /// <summary>
        /// Declaration for ChannelisationCode
        /// <para>Value 00000000..255 Semi-static</para>
        /// </summary>
        private byte m_ChannelisationCode;

        /// <summary>
        /// Declaration for SignatureSequence
        /// <para>Value 00000..40 Semi-static</para>
        /// </summary>
        private byte m_SignatureSequence;


        /// <summary>
        /// Get or set PrimaryScramblingCode"/>
        /// </summary>
        [XmlIgnore()]
        public ushort PrimaryScramblingCode
            {
            get { return m_PrimaryScramblingCode; }
            internal set { m_PrimaryScramblingCode = value; }
            }

        /// <summary>
        /// Get or set ChannelisationCode"/>
        /// </summary>
        [XmlIgnore()]
        public byte ChannelisationCode
            {
            get { return m_ChannelisationCode; }
            internal set { m_ChannelisationCode = value; }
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
        /// Decodes IePhyChannelHsEhichDlDescription from the specified data frame.
        /// </summary>
        /// <param name="frame">The binary source data frame.</param>
		/// <param name="cursor">A reference to the cursor pointing to the first bit/byte of the message.</param>
		/// <param name="context">A context to help with decoding the message.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				// PrimaryScramblingCode
                PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                
                // <Range> Semi-static : 000000000..511
                if (!(PrimaryScramblingCode >= 0 && PrimaryScramblingCode <= 511))
                	context.AddRangeFaultWarning("PrimaryScramblingCode", PrimaryScramblingCode, "Value 000000000..511 Semi-static", cursor.BitPosition - 16, cursor.BitPosition - 1);
                
                
				// ChannelisationCode
                ChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
                
                
				// SignatureSequence
                SignatureSequence = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
                

                } // Decode()
		} // IePhyChannelHsEhichDlDescription
	} // Namespace
