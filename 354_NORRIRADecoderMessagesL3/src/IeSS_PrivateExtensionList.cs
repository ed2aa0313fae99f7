/*
 * Decodes a one-byte Length followed by that many bytes of extension data, held as a hex string in
 * the same shape as IeSS_PCS_Extensions.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeSS_PrivateExtensionList {
		public byte Length { get; internal set; }
		public IeHexString_8bit OptionalextensionListData { get ; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length*8);
			try {
				// An empty body (Length 0) leaves OptionalextensionListData null rather than a
				// zero-length IeHexString_8bit.
				if(cursor.BitsLeft > 0) {
					var value = new IeHexString_8bit();
					value.Decode(frame, cursor, context, (byte)((cursor.BitsLeft)/8));
					OptionalextensionListData = value;
				}
				
			} finally {
				cursor.PopBitLimit();
			}
		}
	}
}
