/*
 * Decodes a one-byte Length followed by a one-byte Technology value; IeReportingPLMN elements read
 * this payload when their Number is 1.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeRANTechnology {
		public byte Length { get; internal set; }
		public byte Technology { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// A Length other than 1 only adds a warning over the length byte; Technology is read
			// regardless.
			if(Length < 1 || Length > 1) {
				context.AddRangeFaultWarning("Length", this.Length, "[1]", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			
			Technology = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
