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
	public static class IeU_RNTI_Short
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeU_RNTI_Short ie, FormatData formatData, TextDecoderContext context)
		{
	// BIT STRING
	formatData.BeginIE("srnc-Identity", ie.srnc_Identity.GetValueText());
	ie.srnc_Identity.FormatIE(formatData, context);
	formatData.EndIE();
	// BIT STRING
	formatData.BeginIE("s-RNTI-2", ie.s_RNTI_2.GetValueText());
	ie.s_RNTI_2.FormatIE(formatData, context);
	formatData.EndIE();

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeU_RNTI_Short ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeU_RNTI_Short ie)
		{
			return "U_RNTI_Short";
		}
	}
}
