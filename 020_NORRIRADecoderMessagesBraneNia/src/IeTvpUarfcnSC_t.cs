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
    /// IE IeTvpUarfcnSC_t
    /// Orientation: OUT
    /// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpUarfcnSC_t
		{
        /// <summary>
        /// Declaration for IeiLength
        /// <para>Value 00000100 Static</para>
        /// </summary>
        private byte m_IeiLength;

        /// <summary>
        /// Declaration for Uarfcn
        /// <para>Value 0000000000000000..16383 Semi-static</para>
        /// </summary>
        private ushort m_Uarfcn;

        /// <summary>
        /// Declaration for ScramblingCode
        /// <para>Value 000000000..511 Semi-static</para>
        /// </summary>
        private ushort m_ScramblingCode;


        /// <summary>
        /// Get or set IeiLength"/>
        /// </summary>
        [XmlIgnore()]
        public byte IeiLength
            {
            get { return m_IeiLength; }
            internal set { m_IeiLength = value; }
            }

        /// <summary>
        /// Get or set Uarfcn
        /// Uarfcn in 3,84 MHz tmeplate
        /// </summary>
        [XmlIgnore()]
        public ushort Uarfcn
            {
            get { return m_Uarfcn; }
            internal set { m_Uarfcn = value; }
            }

        /// <summary>
        /// Get or set ScramblingCode"/>
        /// </summary>
        [XmlIgnore()]
        public ushort ScramblingCode
            {
            get { return m_ScramblingCode; }
            internal set { m_ScramblingCode = value; }
            }

        /// <summary>
        /// Decodes IeTvpUarfcnSC_t from the specified data frame.
        /// </summary>
        /// <param name="frame">The binary source data frame.</param>
		/// <param name="cursor">A reference to the cursor pointing to the first bit/byte of the message.</param>
		/// <param name="context">A context to help with decoding the message.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
			// IeiLength
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
            // <Range> Static : 00000100
            if (IeiLength != 4)
            	context.AddRangeFaultWarning("IeiLength", IeiLength, "Value 00000100 Static", cursor.BitPosition - 8, cursor.BitPosition - 1);
            
			// Uarfcn
            Uarfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			while (true)
				{
                // Just to avoid goto-statements from temsw-frameworks.
                if (Uarfcn >= 412 && Uarfcn <= 10838)
                	break;
                
                context.AddRangeFaultWarning("Uarfcn", Uarfcn, "Value 0000000000000000..16383 Semi-static", cursor.BitPosition - 16, cursor.BitPosition - 1);
                break;
				}
                
				// ScramblingCode
                ScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                // <Range> Semi-static : 000000000..511
                if (!(ScramblingCode >= 0 && ScramblingCode <= 511))
                	context.AddRangeFaultWarning("ScramblingCode", ScramblingCode, "Value 000000000..511 Semi-static", cursor.BitPosition - 16, cursor.BitPosition - 1);
                
                
                } // Decode()
		} // IeTvpUarfcnSC_t
	} // Namespace
