using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCountC_SFN_Frame_difference
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCountC_SFN_Frame_difference ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("countC-SFN-High", ie.countC_SFN_High);
			formatData.AddField("off", ie.off);
            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCountC_SFN_Frame_difference ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCountC_SFN_Frame_difference ie)
		{
			return "CountC_SFN_Frame_difference";
		}
	}
}
