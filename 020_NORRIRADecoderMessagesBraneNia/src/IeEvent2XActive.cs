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
    /// IE IeEvent2XActive
    /// Orientation: OUT
    /// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeEvent2XActive
		{
        /// <summary>
        /// Declaration for Length
        /// <para>Value 00000011 Static</para>
        /// </summary>
        private byte m_Length;

        /// <summary>
        /// Declaration for EventType
        /// <para>Value 00000000, 00000001 or 00000110 Semi-static</para>
        /// </summary>
        private byte m_EventType;

        /// <summary>
        /// Declaration for MeasurementIdentity
        /// <para>Value 00000..01111 Semi-static</para>
        /// </summary>
        private byte m_MeasurementIdentity;


        /// <summary>
        /// Get or set Length"/>
        /// </summary>
        [XmlIgnore()]
        public byte Length
            {
            get { return m_Length; }
            internal set { m_Length = value; }
            }

        /// <summary>
        /// Get or set EventType"/>
        /// </summary>
        [XmlIgnore()]
        public byte EventType
            {
            get { return m_EventType; }
            internal set { m_EventType = value; }
            }

        /// <summary>
        /// Get or set MeasurementIdentity"/>
        /// </summary>
        [XmlIgnore()]
        public byte MeasurementIdentity
            {
            get { return m_MeasurementIdentity; }
            internal set { m_MeasurementIdentity = value; }
            }

        /// <summary>
        /// Decodes IeEvent2XActive from the specified data frame.
        /// </summary>
        /// <param name="frame">The binary source data frame.</param>
		/// <param name="cursor">A reference to the cursor pointing to the first bit/byte of the message.</param>
		/// <param name="context">A context to help with decoding the message.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
			// Length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
            
			// EventType
            EventType = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
            
			// MeasurementIdentity
            MeasurementIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;

            } // Decode()
		} // IeEvent2XActive
	} // Namespace
