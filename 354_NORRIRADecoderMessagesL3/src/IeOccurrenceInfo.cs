/*
 * Decodes a one-byte Length and a one-byte OccurrenceInfo value.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeOccurrenceInfo {
		public byte Length { get; internal set; }
		public byte OccurrenceInfo { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Only Length 1 passes; any other value adds a warning, but one value byte is still
			// read, because no bit limit is pushed from Length.
			if(Length < 1 || Length > 1) {
				context.AddRangeFaultWarning("Length", this.Length, "[1]", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			
			OccurrenceInfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
