namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSeqOfOTD_MsrElementRest {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_MsrElementRest ie, FormatData formatData, TextDecoderContext context) {
			
			string strKey = string.Empty;
			
			if (ie._tmp != null) {
				formatData.BeginArray("SeqOfOTD-MsrElementRest", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeOTD_MsrElementRest item in ie._tmp) {
					formatData.BeginArrayItem(strKey);
				 	IeOTD_MsrElementRest.FormatIE(item,formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_MsrElementRest ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_MsrElementRest ie) {
			return "SeqOfOTD_MsrElementRest";
		}
	}
	
	

	
}
