using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.L3 {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANReleaseIndicator {
			
			/// <summary>
			/// Information Element 8 Bits Byte Length of the name i.e number of octets of the name
			/// </summary>
			public byte Length {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 8 Bits Byte
			/// </summary>
			public byte Spare {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 8 Bits Byte
			/// </summary>
			public byte URI {
				get;
				internal set;
			}
        /// <summary>
        /// Decodes information element
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			{
				Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			{
				// exact bit length pattern: 5
				{
					Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				}
			}

			{
				// exact bit length pattern: 3
				{
					URI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}
			}
		}
	}
}
