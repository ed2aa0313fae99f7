using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_InformationSetup_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("rb-Identity",ie.rb_Identity.GetValueText());
			ie.rb_Identity.FormatIE(formatData, context);
			formatData.EndIE();

			if(ie.Optionalpdcp_Info != null)
			{
				formatData.BeginIE("pdcp-Info", ie.Optionalpdcp_Info.GetValueText());
				ie.Optionalpdcp_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("rlc-InfoChoice", ie.rlc_InfoChoice.GetValueText());
			ie.rlc_InfoChoice.FormatIE(formatData, context);
			formatData.EndIE();

			formatData.BeginIE("rb-MappingInfo", ie.rb_MappingInfo.GetValueText());
			ie.rb_MappingInfo.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup_r11 ie)
		{
			return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationSetup_r11 ie)
		{
			return "RB_InformationSetup_r11";
		}

	}
}
