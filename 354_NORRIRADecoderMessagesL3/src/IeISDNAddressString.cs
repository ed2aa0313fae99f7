/*
 * Decodes a length-prefixed address: one Length byte, then an 8-bit header made of a 1-bit Ext_O3,
 * a 3-bit TypeOfNumber and a 4-bit NumberPlanIdentification, then BCD digits filling the rest.
 * Out-of-range values only add warnings, and decoding continues.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeISDNAddressString {
		public byte Length { get; internal set; }
		public byte Ext_O3 { get; internal set; }
		public byte TypeOfNumber { get; internal set; }
		public byte NumberPlanIdentification { get; internal set; }
		public NORRIRA.Decoder.Messages.SharedUtility.IeBcdNumberString bcdNumberString { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if(Length < 1 || Length > 9) {
				// The reported span is the length byte just read, from BitPosition-8 through
				// BitPosition-1.
				context.AddRangeFaultWarning("Length", this.Length, "[1 - 9]", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			
			cursor.PushBitLimit(Length*8);
			try {
				Ext_O3 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if(Ext_O3 < 1 || Ext_O3 > 1) {
					context.AddRangeFaultWarning("Ext_O3", this.Ext_O3, "[1]", cursor.BitPosition-1, cursor.BitPosition-1);
				}
				
				TypeOfNumber = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				
				NumberPlanIdentification = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				
				{
					var value = new IeBcdNumberString();
					// The digits get whatever bytes the header leaves: Length 5 gives 40 bits,
					// minus 8 header bits, which leaves 4 bytes.
					value.Decode(frame, cursor, context, (cursor.BitsLeft)/8);
					bcdNumberString = value;
				}
				
			} finally {
				cursor.PopBitLimit();
			}
		}
	}
}
