namespace NORRIRA.Decoder.Messages.L3 {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	// UL-64QAM-Settings ::= SEQUENCE{
	//     beta-Ed-Gain-E-AGCH-Table-Selection INTEGER (0..1)
	// }
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUL_64QAM_Settings {
		public byte beta_Ed_Gain_E_AGCH_Table_Selection { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			beta_Ed_Gain_E_AGCH_Table_Selection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, /*width:*/1);
		}
	}
}
