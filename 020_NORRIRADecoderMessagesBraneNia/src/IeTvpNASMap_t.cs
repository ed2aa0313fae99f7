using System;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
    {
    /// <summary>
    /// IE IeTvpNASMap_t
    /// Orientation: OUT
    /// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpNASMap_t
		{
        /// <summary>
        /// IeiLength
        /// </summary>
        private byte m_IeiLength;

        /// <summary>
        /// Declaration for Contents
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation> m_contents;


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
        /// Get or set Contents
        /// </summary>
        [XmlIgnore()]
        public ReadOnlyCollection<L3.IeCnCommonGsmMapNasSystemInformation> Contents
            {
            get
            {
            
            	if (m_contents == null)
            		m_contents = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation>(new List<NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation>());
            
                return m_contents;
                }
    			internal set { m_contents = value; }
            }

        /// <summary>
        /// Decodes IeTvpNASMap_t from the specified data frame.
        /// </summary>
        /// <param name="frame">The binary source data frame.</param>
		/// <param name="cursor">A reference to the cursor pointing to the first bit/byte of the message.</param>
		/// <param name="context">A context to help with decoding the message.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            // IeiLength
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor); ;
            // <Range> Static
            if (IeiLength < 2 || IeiLength > 16)
            	context.AddRangeFaultWarning("IeiLength", IeiLength, "Value 00000010 Static", cursor.BitPosition - 8, cursor.BitPosition - 1);
            
			int count = IeiLength / 2 > 8 ? 8 : IeiLength / 2;
			List<Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation> list = new List<L3.IeCnCommonGsmMapNasSystemInformation>((int)count);
			
			for (int i = 0; i < 8 && i < IeiLength / 2L; i++)
				{
				NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation element = new NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation();
				element.Decode(frame, cursor, context);
				
				list.Add(element);
                
				}
            Contents = new ReadOnlyCollection<Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation>(list);
        } // Decode()
		} // IeTvpNASMap_t
	} // Namespace
