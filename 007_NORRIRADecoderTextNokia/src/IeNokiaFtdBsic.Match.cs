namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeNokiaFtdBsic
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdBsic ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.BeginIE("BSIC", IeNokiaFtdByte.GetValueText(ie.bsic));
				IeNokiaFtdByte.FormatIE(ie.bsic, formatData, context);
				formatData.EndIE();
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdBsic ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdBsic ie)
			{
				return "IeNokiaBsic";
			}
		}
}
