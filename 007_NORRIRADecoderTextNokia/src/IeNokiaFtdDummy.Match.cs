namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeNokiaFtdDummy
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDummy ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("Length", ie.Length);
				IeHexString_8bit.FormatIE(ie.Value, formatData, context);
				return;
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDummy ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdDummy ie)
			{
				return "IeNokiaIntekFedDummy";
			}
		}
}
