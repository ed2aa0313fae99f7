/*
 * Decodes a one-byte Length followed by that many bytes, kept as a hex string, and warns when
 * Length is outside 1 to 20.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeLCSCodewordString {
		public byte Length { get; internal set; }
		public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit CodewordString { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(Length < 1 || Length > 20) {
				context.AddRangeFaultWarning("Length", this.Length, "[1 - 20]", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			
			cursor.PushBitLimit(Length*8);
			try {
				{
					var value = new IeHexString_8bit();
					// The pushed limit sizes the hex string to all Length bytes; with Length 0 it
					// is asked for 0 bytes.
					value.Decode(frame, cursor, context, (cursor.BitsLeft)/8);
					CodewordString = value;
				}
				
			} finally {
				cursor.PopBitLimit();
			}
		}
	}
}
