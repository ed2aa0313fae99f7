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
    /// IE IeNrOfWapContent
    /// Orientation: OUT
    /// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeNrOfWapContent
		{
        /// <summary>
        /// Declaration for NumberOfContentsSent
        /// <para>Value 0000000000000000000000000000000..4294967295 Semi-static</para>
        /// </summary>
        private uint m_NumberOfContentsSent;

        /// <summary>
        /// Declaration for TotalNumberOfContents
        /// <para>Value 0000000000000000000000000000000..4294967295 Semi-static</para>
        /// </summary>
        private uint m_TotalNumberOfContents;


        /// <summary>
        /// Get or set NumberOfContentsSent"/>
        /// </summary>
        [XmlIgnore()]
        public uint NumberOfContentsSent
            {
            get { return m_NumberOfContentsSent; }
            internal set { m_NumberOfContentsSent = value; }
            }

        /// <summary>
        /// Get or set TotalNumberOfContents"/>
        /// </summary>
        [XmlIgnore()]
        public uint TotalNumberOfContents
            {
            get { return m_TotalNumberOfContents; }
            internal set { m_TotalNumberOfContents = value; }
            }

        /// <summary>
        /// Decodes IeNrOfWapContent from the specified data frame.
        /// </summary>
        /// <param name="frame">The binary source data frame.</param>
		/// <param name="cursor">A reference to the cursor pointing to the first bit/byte of the message.</param>
		/// <param name="context">A context to help with decoding the message.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				// NumberOfContentsSent
                NumberOfContentsSent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                // 0000000000000000000000000000000..4294967295
                // <Range> Semi-static
                
				// TotalNumberOfContents
                TotalNumberOfContents = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                // 0000000000000000000000000000000..4294967295
                // <Range> Semi-static

            } // Decode()
		} // IeNrOfWapContent
	} // Namespace
