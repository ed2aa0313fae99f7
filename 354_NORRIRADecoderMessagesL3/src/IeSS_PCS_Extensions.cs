/*
 * Decodes a one-byte Length and keeps the following Length bytes, if there are any, as an opaque
 * hex string.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeSS_PCS_Extensions {
		public byte Length { get; internal set; }
		public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit OptionalextensionList { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length*8);
			try {
				// Length 0 leaves OptionalextensionList null; otherwise BitsLeft/8 bytes are read,
				// so Length 4 gives 32 bits and 4 bytes.
				if(cursor.BitsLeft > 0) {
					var value = new IeHexString_8bit();
					value.Decode(frame, cursor, context, (byte)((cursor.BitsLeft)/8));
					OptionalextensionList = value;
				}
				
			} finally {
				cursor.PopBitLimit();
			}
		}
	}
}
