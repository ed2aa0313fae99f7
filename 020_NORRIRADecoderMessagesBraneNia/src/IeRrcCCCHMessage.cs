/*
 * Decodes a two-byte element holding a length byte followed by an event byte.
 */
using System;

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRrcCCCHMessage
	{
		private byte m_ieiLength;
		private byte m_event;

		public byte IeiLength
		{
			get
			{
				return this.m_ieiLength;
			}
			internal set
			{
				this.m_ieiLength = value;				
			}
		}
		
		public byte Event
		{
			get
			{				
				return this.m_event;
			}
			internal set
			{
				this.m_event = value;
			}
		}
		
        /// <summary>
        /// The length is stored as read and does not govern how many bytes follow; two bytes are
        /// consumed from the cursor, length first.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {            
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            
            this.Event = DataBitConverter.ToByteBigEndian(frame.Data, cursor);            
        }
								
		public IeRrcCCCHMessage()
		{
		}
	}
}
