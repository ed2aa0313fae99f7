/*
 * Decodes a one-byte Length followed by a one-byte VerticalAccuracy value.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeVerticalAccuracy {
		public byte Length { get; internal set; }
		public byte VerticalAccuracy { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Only Length 1 passes without a warning; the warning covers the eight bits just read,
			// and the value byte is read either way.
			if(Length < 1 || Length > 1) {
				context.AddRangeFaultWarning("Length", this.Length, "[1]", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			
			VerticalAccuracy = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
