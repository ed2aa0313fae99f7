/*
 * Decodes a fixed three-byte element: a length byte, an event type and a measurement identity,
 * read one after another from the frame at the shared cursor.
 */
using System;

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeEvent6XActive
	{
		private byte m_length;
		private byte m_eventType;
		private byte m_measurementIdentity;

		public byte Length
		{
			get
			{				
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}
		
		public byte EventType
		{
			get
			{								
				return this.m_eventType;
			}
			internal set
			{				
				this.m_eventType = value;				
			}
		}
		
		public byte MeasurementIdentity
		{
			get
			{
				return this.m_measurementIdentity;
			}
			internal set
			{
				this.m_measurementIdentity = value;
			}
		}
		
		/// <summary>
		/// Reads three bytes whatever Length holds; the length value is stored but does not bound
		/// or skip any reads.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);				
			this.EventType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MeasurementIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		
		public IeEvent6XActive()
		{
		}
	}
}
