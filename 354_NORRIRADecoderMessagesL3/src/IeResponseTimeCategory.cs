/*
 * Decodes a one-byte Length and a one-byte RT value; IeResponseTime reads this payload when its
 * Number is 0.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeResponseTimeCategory {
		public byte Length { get; internal set; }
		public byte RT { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// A Length other than 1 adds a warning spanning the length byte, but RT is still read
			// as the next single byte.
			if(Length < 1 || Length > 1) {
				context.AddRangeFaultWarning("Length", this.Length, "[1]", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			
			RT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
