namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// InterFreqReportingCriteria-r11 ::= SEQUENCE {
	//     interFreqEventList InterFreqEventList-r11 OPTIONAL
	// }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeInterFreqReportingCriteria_r11 {
		public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeInterFreqEventList_r11 OptionalinterFreqEventList { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			SharedUtility.IeAsn1OptionalBitmap value_ = new SharedUtility.IeAsn1OptionalBitmap();
			value_.Decode(frame, cursor, context, /*length:*/1);
			BitmapOfOptionalFlags = value_;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) /*Value of the parameter is present*/) {
				IeInterFreqEventList_r11 value_1 = new IeInterFreqEventList_r11();
				value_1.Decode(frame, cursor, context);
				OptionalinterFreqEventList = value_1;
			}
		}
	}
}
