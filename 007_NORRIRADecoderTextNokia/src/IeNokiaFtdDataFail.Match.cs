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
		public static class IeNokiaFtdDataFail
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDataFail ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("block id", string.Format("{0} ({0:x})", ie.blockId));
				formatData.AddField("Failure reason", String.Format("{0} ({1})", ie.failureReason, NokiaFtdFailureReasonTable.Lookup(ie.failureReason)));
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDataFail ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDataFail ie)
			{
				return "IeNokiaIntekFedDataFail";
			}
		}
}
