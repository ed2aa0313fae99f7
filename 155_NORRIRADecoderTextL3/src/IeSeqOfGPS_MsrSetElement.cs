namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSeqOfGPS_MsrSetElement {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSeqOfGPS_MsrSetElement ie, FormatData formatData, TextDecoderContext context) {
			
			string strKey = string.Empty;
			
			if (ie._tmp != null) {
				formatData.BeginArray("SeqOfGPS-MsrSetElement", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeGPS_MsrSetElement item in ie._tmp) {
					formatData.BeginArrayItem(strKey);
				 	IeGPS_MsrSetElement.FormatIE(item,formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSeqOfGPS_MsrSetElement ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSeqOfGPS_MsrSetElement ie) {
			return "SeqOfGPS_MsrSetElement";
		}
	}
	
	

	
}
