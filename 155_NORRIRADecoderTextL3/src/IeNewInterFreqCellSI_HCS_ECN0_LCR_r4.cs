namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNewInterFreqCellSI_HCS_ECN0_LCR_r4 {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context) {
			// if ie.OptionalinterFreqCellID != None then
			if ((ie.OptionalinterFreqCellID != null)) {
				formatData.BeginIE("interFreqCellID", IeInterFreqCellID.GetValueText(ie.OptionalinterFreqCellID));
				IeInterFreqCellID.FormatIE(ie.OptionalinterFreqCellID, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionalfrequencyInfo != None then
			if ((ie.OptionalfrequencyInfo != null)) {
				formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
				formatData.EndIE();
			}
			// add_ie(formatData, 'cellInfo', IeCellInfoSI_HCS_ECN0_LCR_r4.GetValueText(ie.cellInfo))
			formatData.BeginIE("cellInfo", IeCellInfoSI_HCS_ECN0_LCR_r4.GetValueText(ie.cellInfo));
			IeCellInfoSI_HCS_ECN0_LCR_r4.FormatIE(ie.cellInfo, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_ECN0_LCR_r4 ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_HCS_ECN0_LCR_r4 ie) {
			// return 'NewInterFreqCellSI_HCS_ECN0_LCR_r4'
			return "NewInterFreqCellSI_HCS_ECN0_LCR_r4";
		}
	}
}
