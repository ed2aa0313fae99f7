namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.Nokia.Tables;
	using System;
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeBearerThroughputInfo
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeBearerThroughputInfo ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("radioBearerId", ie.radioBearerId);
				formatData.AddField("NokiaDirection", String.Format("{0} ({1})", ie.NokiaDirection, DirectionTableTable.Lookup(ie.NokiaDirection)));
				formatData.AddField("rlcThroughput", ie.rlcThroughput);
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeBearerThroughputInfo ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeBearerThroughputInfo ie)
			{
				return "IeNokiaThroughputBearer";
			}
		}
}
