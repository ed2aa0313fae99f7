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
    /// IE IeRrcProtErr
    /// Orientation: OUT
    /// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRrcProtErr
		{
        /// <summary>
        /// Declaration for IeiLength
        /// <para>Value 00000010 Static</para>
        /// </summary>
        private byte m_IeiLength;

        /// <summary>
        /// Declaration for Cause
        /// <para>Value 00000000000000000000000000000001 Static</para>
        /// </summary>
        private byte m_Cause;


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
        /// Get or set Cause"/>
        /// </summary>
        [XmlIgnore()]
        public byte Cause
            {
            get { return m_Cause; }
            internal set { m_Cause = value; }
            }

        /// <summary>
        /// Decodes IeRrcProtErr from the specified data frame.
        /// </summary>
        /// <param name="frame">The binary source data frame.</param>
		/// <param name="cursor">A reference to the cursor pointing to the first bit/byte of the message.</param>
		/// <param name="context">A context to help with decoding the message.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
			// IeiLength
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
            
			// Cause
            Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
            
            
            } // Decode()
		} // IeRrcProtErr
	} // Namespace
