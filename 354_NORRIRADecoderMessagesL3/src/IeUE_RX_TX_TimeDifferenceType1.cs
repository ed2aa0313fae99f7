namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// UE-RX-TX-TimeDifferenceType1 ::= INTEGER (768..800)
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUE_RX_TX_TimeDifferenceType1 {
		public ushort UE_RX_TX_TimeDifferenceType1 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			UE_RX_TX_TimeDifferenceType1 = (ushort)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/10) + 768));
		}
	}
}
