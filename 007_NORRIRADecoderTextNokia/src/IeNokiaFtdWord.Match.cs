namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeNokiaFtdWord
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdWord ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("Value", string.Format("{0} ({0:x})", ie.Value));
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdWord ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdWord ie)
			{
				return "IeNokiaIntekFedWord";
			}
		}
}
