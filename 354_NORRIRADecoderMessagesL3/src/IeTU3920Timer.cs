using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.L3 {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTU3920Timer {
			
			/// <summary>
			/// Information Element 8 Bits Byte Length of TU3920Timer i.e number of octets of TU3920Timer
			/// </summary>
			public byte Length {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 16-bit Unsigned Integer
			/// </summary>
			public ushort value {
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
				value = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}
	}
}
