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
		public static class IeNokiaFtdString
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdString ie, FormatData formatData, TextDecoderContext context)
			{
				
				if
				(
					null != ie.OptionalValue
				)
				{
					formatData.BeginIE("Value", IeAsciiString_8bit.GetValueText(ie.OptionalValue));
					IeAsciiString_8bit.FormatIE(ie.OptionalValue, formatData, context);
					formatData.EndIE();
				}
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdString ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaFtdString ie)
			{
				return "IeNokiaString";
			}
		}
}
