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
	public static class IeRAI
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRAI ie, FormatData formatData, TextDecoderContext context)
		{
	// SEQUENCE
	formatData.BeginIE("lai", ie.lai.GetValueText());
	ie.lai.FormatIE(formatData, context);
	formatData.EndIE();
	// OCTET STRING
	formatData.BeginIE("rac", ie.rac.GetValueText());
	ie.rac.FormatIE(formatData, context);
	formatData.EndIE();

		}
		
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRAI ie)
		{
            return String.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRAI ie)
		{
			return "RAI";
		}
	}
}
