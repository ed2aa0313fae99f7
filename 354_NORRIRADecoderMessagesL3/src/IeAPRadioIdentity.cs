using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.L3 {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAPRadioIdentity {
			
			/// <summary>
			/// Information Element 8 Bits Byte Length of the APRadioIdentity i.e number of octets of the APRadioIdentity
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
			public byte Type {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 8 Bits Byte
			/// </summary>
			public byte address1 {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 8 Bits Byte
			/// </summary>
			public byte address2 {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 8 Bits Byte
			/// </summary>
			public byte address3 {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 8 Bits Byte
			/// </summary>
			public byte address4 {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 8 Bits Byte
			/// </summary>
			public byte address5 {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element 8 Bits Byte
			/// </summary>
			public byte address6 {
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
				// exact bit length pattern: 4
				{
					Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}
			}

			{
				// exact bit length pattern: 4
				{
					Type = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}
			}

			{
				address1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			{
				address2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			{
				address3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			{
				address4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			{
				address5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			{
				address6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}
}
