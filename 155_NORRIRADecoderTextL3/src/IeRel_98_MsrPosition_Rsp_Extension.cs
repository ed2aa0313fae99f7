namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRel_98_MsrPosition_Rsp_Extension {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRel_98_MsrPosition_Rsp_Extension ie, FormatData formatData, TextDecoderContext context) {
			if (ie.OptionalOtd_MeasureInfo_R98_Ext != null) {
				formatData.BeginIE("Otd-MeasureInfo-R98-Ext", IeOTD_MeasureInfo_R98_Ext.GetValueText(ie.OptionalOtd_MeasureInfo_R98_Ext));
				IeOTD_MeasureInfo_R98_Ext.FormatIE(ie.OptionalOtd_MeasureInfo_R98_Ext, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalextension != null) {
				formatData.BeginIE(IeAsn1OpenTypeExt.GetName(ie.Optionalextension), IeAsn1OpenTypeExt.GetValueText(ie.Optionalextension));
				IeAsn1OpenTypeExt.FormatIE(ie.Optionalextension, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRel_98_MsrPosition_Rsp_Extension ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRel_98_MsrPosition_Rsp_Extension ie) {
			return "rel-98-MsrPosition-Rsp-Extension";
		}
	}
	
	

	
}
