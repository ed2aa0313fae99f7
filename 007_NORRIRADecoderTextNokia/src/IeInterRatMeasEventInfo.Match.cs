namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeInterRatMeasEventInfo
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeInterRatMeasEventInfo ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("bsic", ie.bsic);
				formatData.AddField("gsmArfcn", ie.gsmArfcn);
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeInterRatMeasEventInfo ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeInterRatMeasEventInfo ie)
			{
				return "IeNokiaInterRatMeasEventInfo";
			}
		}
}
