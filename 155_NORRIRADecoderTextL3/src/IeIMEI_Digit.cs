using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIMEI_Digit
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeIMEI_Digit ie, FormatData formatData, TextDecoderContext context)
		{
		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeIMEI_Digit ie)
		{
			System.String valueText;
			valueText = String.Empty;
valueText = String.Format("{0}", ie.IMEI_Digit);
			return valueText;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeIMEI_Digit ie)
		{
			return "IMEI_Digit";
		}
	}
}
