/*
 * Decodes a single Length byte that is expected to be 0, so no body follows.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeVelocityRequest {
		public byte Length { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// A nonzero Length only adds a warning; no bytes after it are read here.
			if(Length > 0) {
				context.AddRangeFaultWarning("Length", this.Length, "[0]", cursor.BitPosition-8, cursor.BitPosition-1);
			}
		}
	}
}
