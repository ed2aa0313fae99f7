using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSR_VCC_SecurityRABInfo_v860ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSR_VCC_SecurityRABInfo_v860ext ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = SR-VCC-SecurityRABInfo-v860ext Sequence

			// N1 / sr-vcc-Info
			formatData.BeginIE("sr-vcc-Info", IeSR_VCC_Info.GetValueText(ie.sr_vcc_Info));
			IeSR_VCC_Info.FormatIE(ie.sr_vcc_Info, formatData, context);
			formatData.EndIE();

			// N1 / rab-InfoReplace
			formatData.BeginIE("rab-InfoReplace", IeRAB_InfoReplace.GetValueText(ie.rab_InfoReplace));
			IeRAB_InfoReplace.FormatIE(ie.rab_InfoReplace, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSR_VCC_SecurityRABInfo_v860ext ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSR_VCC_SecurityRABInfo_v860ext ie)
		{
			return "SR_VCC_SecurityRABInfo_v860ext";
		}
	}
}
