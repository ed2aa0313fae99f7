using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
namespace NORRIRA.Decoder.Messages.L3 {
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGatSuspensionCause {
			
			/// <summary>
			/// Information Element 8 Bits Byte Length of the name i.e number of octets of the name
			/// </summary>
			public byte Length {
				get;
				internal set;
			}

			/// <summary>
			/// Information Element Suspension Cause
			/// </summary>
			public IeSuspensionCause cause {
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
				// complex type
                var temp = new IeSuspensionCause();
                temp.Decode(frame, cursor, context);
				cause = temp;
			}
		}
	}
}
