/*
 * Decodes a Length-bounded container whose 8-bit header chooses one extension: Number 0 gives an
 * IeSS_PrivateExtensionList and Number 1 an IeSS_PCS_Extensions. Each extension has its own length
 * byte nested inside this limit.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeSS_ExtensionContainer {
		public byte Length { get; internal set; }
		public byte Context { get; internal set; }
		public byte Primitiv { get; internal set; }
		public byte Number { get; internal set; }
		public IeSS_PrivateExtensionList OptionalprivateExtensionList { get; internal set; }
		public IeSS_PCS_Extensions Optionalpcs_Extensions { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// A Length outside 1 to 9 only warns; the limit below still uses the value read, so
			// Length 12 bounds reads to 96 bits.
			if(Length < 1 || Length > 9) {
				context.AddRangeFaultWarning("Length", this.Length, "[1 - 9]", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			
			cursor.PushBitLimit(Length*8);
			try {
				Context = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				
				Primitiv = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				
				Number = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				// Numbers 2 to 31 set neither property and read nothing past the header.
				switch(Number) {
					case 0: {
						var val = new IeSS_PrivateExtensionList();
						val.Decode(frame, cursor, context);
						OptionalprivateExtensionList = val;
						break;
					}
					case 1: {
						var val = new IeSS_PCS_Extensions();
						val.Decode(frame, cursor, context);
						Optionalpcs_Extensions = val;
						break;
					}
				}
			} finally {
				cursor.PopBitLimit();
			}
		}
	}
}
