namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// E-AGCH-InfoWithTDD128       ::= SEQUENCE{
	//     rdi-Indicator ENUMERATED {true},
	//     tpc-StepSize TPC-StepSizeTDD,
	//     e-AGCH-Set-Config E-AGCH-Set-Config-LCR,
	//     e-AGCH-BLER-Target Bler-Target if #numberOfAGCHs > 1
	// }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeE_AGCH_Information_TDD128 {
		public byte rdi_Indicator { get; internal set; }
		public IeTPC_StepSizeTDD tpc_StepSize { get; internal set; }
		public IeE_AGCH_Set_Config_LCR e_AGCH_Set_Config { get; internal set; }
		public IeBler_Target e_AGCH_BLER_Target { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			rdi_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/1);
			IeTPC_StepSizeTDD value_4 = new IeTPC_StepSizeTDD();
			value_4.Decode(frame, cursor, context);
			tpc_StepSize = value_4;
			IeE_AGCH_Set_Config_LCR value_6 = new IeE_AGCH_Set_Config_LCR();
			value_6.Decode(frame, cursor, context);
			e_AGCH_Set_Config = value_6;
			IeBler_Target value_10 = new IeBler_Target();
			value_10.Decode(frame, cursor, context);
			e_AGCH_BLER_Target = value_10;
		}
	}
}
