namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_RUCCH_AccessServiceClass {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_AccessServiceClass ie, FormatData formatData, TextDecoderContext context) {
			// add_ie(formatData, 'PRACH-Partitioning-LCR-r4', IePRACH_Partitioning_LCR_r4.GetValueText(ie.containedType))
			formatData.BeginIE("PRACH-Partitioning-LCR-r4", IePRACH_Partitioning_LCR_r4.GetValueText(ie.containedType));
			IePRACH_Partitioning_LCR_r4.FormatIE(ie.containedType, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_AccessServiceClass ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_AccessServiceClass ie) {
			// return 'E-RUCCH-AccessServiceClass'
			return "E-RUCCH-AccessServiceClass";
		}
	}
}
