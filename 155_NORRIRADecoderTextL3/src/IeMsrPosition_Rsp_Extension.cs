namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMsrPosition_Rsp_Extension {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Rsp_Extension ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("extCount", IeAsn1NonNegWholeNumber.GetValueText(ie.extCount));
			IeAsn1NonNegWholeNumber.FormatIE(ie.extCount, formatData, context);
			formatData.EndIE();
			if (ie.Optionalrel_98_MsrPosition_Rsp_Extension != null) {
				formatData.BeginIE(IeRel_98_MsrPosition_Rsp_Extension.GetName(ie.Optionalrel_98_MsrPosition_Rsp_Extension), IeRel_98_MsrPosition_Rsp_Extension.GetValueText(ie.Optionalrel_98_MsrPosition_Rsp_Extension));
				IeRel_98_MsrPosition_Rsp_Extension.FormatIE(ie.Optionalrel_98_MsrPosition_Rsp_Extension, formatData, context);
				formatData.EndIE();
			}
			
			string strKey = string.Empty;
			
			if (ie._tmp != null) {
				formatData.BeginArray("_tmp", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeMsrPosition_Rsp_Extension_Element item in ie._tmp) {
					formatData.BeginArrayItem(strKey);
				 	IeMsrPosition_Rsp_Extension_Element.FormatIE(item,formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Rsp_Extension ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Rsp_Extension ie) {
			return "MsrPosition_Rsp_Extension";
		}
	}
	
	

	
}
