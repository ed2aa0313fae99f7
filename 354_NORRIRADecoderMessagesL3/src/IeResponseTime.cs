/*
 * Decodes a length-bounded choice: after a one-byte Length, the 5-bit Number in an 8-bit header
 * selects the payload, and only Number 0 leads to an IeResponseTimeCategory.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeResponseTime {
		public byte Length { get; internal set; }
		public byte Context { get; internal set; }
		public byte Primitiv { get; internal set; }
		public byte Number { get; internal set; }
		public IeResponseTimeCategory OptionalresponseTimeCategory { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length*8);
			try {
				Context = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				
				Primitiv = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				
				Number = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				// Any other Number leaves OptionalresponseTimeCategory null, and nothing past the
				// header is read inside this limit.
				switch(Number) {
					case 0: {
						var val = new IeResponseTimeCategory();
						val.Decode(frame, cursor, context);
						OptionalresponseTimeCategory = val;
						break;
					}
				}
			} finally {
				cursor.PopBitLimit();
			}
		}
	}
}
