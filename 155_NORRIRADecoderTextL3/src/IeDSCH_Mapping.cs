namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDSCH_Mapping {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDSCH_Mapping ie, FormatData formatData, TextDecoderContext context) {
			// add_ie(formatData, 'maxTFCI-Field2Value', IeMaxTFCI_Field2Value.GetValueText(ie.maxTFCI_Field2Value))
			formatData.BeginIE("maxTFCI-Field2Value", IeMaxTFCI_Field2Value.GetValueText(ie.maxTFCI_Field2Value));
			IeMaxTFCI_Field2Value.FormatIE(ie.maxTFCI_Field2Value, formatData, context);
			formatData.EndIE();
			string outStr;
			// add_field(formatData, 'spreadingFactor', NORRIRA.TablesLookup.strSF_PDSCH.get_Item(ie.spreadingFactor))
			outStr = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SF_PDSCHTable.Lookup(ie.spreadingFactor));
			formatData.AddField("spreadingFactor", outStr);
			// add_ie(formatData, 'codeNumber', IeCodeNumberDSCH.GetValueText(ie.codeNumber))
			formatData.BeginIE("codeNumber", IeCodeNumberDSCH.GetValueText(ie.codeNumber));
			IeCodeNumberDSCH.FormatIE(ie.codeNumber, formatData, context);
			formatData.EndIE();
			// add_ie(formatData, 'multiCodeInfo', IeMultiCodeInfo.GetValueText(ie.multiCodeInfo))
			formatData.BeginIE("multiCodeInfo", IeMultiCodeInfo.GetValueText(ie.multiCodeInfo));
			IeMultiCodeInfo.FormatIE(ie.multiCodeInfo, formatData, context);
			formatData.EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDSCH_Mapping ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDSCH_Mapping ie) {
			// return 'DSCH_Mapping'
			return "DSCH_Mapping";
		}
	}
}
