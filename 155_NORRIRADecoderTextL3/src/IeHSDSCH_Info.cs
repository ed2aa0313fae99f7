using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeHSDSCH_Info
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info ie, FormatData formatData, TextDecoderContext context)
	{
		if (ie.OptionalharqInfo != null)
		{
			formatData.BeginIE("harqInfo", NORRIRA.Decoder.Text.L3.IeHARQ_Info.GetValueText(ie.OptionalharqInfo));
			NORRIRA.Decoder.Text.L3.IeHARQ_Info.FormatIE(ie.OptionalharqInfo, formatData, context);
			formatData.EndIE();
		}

		if (ie.OptionaladdOrReconfMAC_dFlow != null)
		{
			formatData.BeginIE("addOrReconfMAC-dFlow", NORRIRA.Decoder.Text.L3.IeAddOrReconfMAC_dFlow.GetValueText(ie.OptionaladdOrReconfMAC_dFlow));
			NORRIRA.Decoder.Text.L3.IeAddOrReconfMAC_dFlow.FormatIE(ie.OptionaladdOrReconfMAC_dFlow, formatData, context);
			formatData.EndIE();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeHSDSCH_Info ie)
	{
		return "HSDSCH_Info";
	}
}
}
