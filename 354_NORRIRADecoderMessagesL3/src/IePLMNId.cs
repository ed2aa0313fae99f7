/*
 * Decodes a one-byte Length and then an IePlmnIdentity from the bytes that follow.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IePLMNId {
		public byte Length { get; internal set; }
		public NORRIRA.Decoder.Messages.L3.IePlmnIdentity id { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// No bit limit is pushed from Length here, so IePlmnIdentity itself decides how many
			// bits it reads.
			var id_value = new IePlmnIdentity();
			id_value.Decode(frame, cursor, context);
			id = id_value;
		}
	}
}
