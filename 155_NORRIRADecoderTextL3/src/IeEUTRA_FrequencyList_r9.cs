using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeEUTRA_FrequencyList_r9
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList_r9 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("eutraFrequencyRemoval", NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyRemoval.GetValueText(ie.eutraFrequencyRemoval));
		NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyRemoval.FormatIE(ie.eutraFrequencyRemoval, formatData, context);
		formatData.EndIE();

		if (ie.OptionaleutraNewFrequencies != null)
		{
			formatData.BeginIE("eutraNewFrequencies", NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyInfoList.GetValueText(ie.OptionaleutraNewFrequencies));
			NORRIRA.Decoder.Text.L3.IeEUTRA_FrequencyInfoList.FormatIE(ie.OptionaleutraNewFrequencies, formatData, context);
			formatData.EndIE();
		}

		if (ie.OptionaleutraSIAcquisition != null)
		{
			formatData.BeginIE("eutraSIAcquisition", NORRIRA.Decoder.Text.L3.IeEUTRA_SIAcquisition.GetValueText(ie.OptionaleutraSIAcquisition));
			NORRIRA.Decoder.Text.L3.IeEUTRA_SIAcquisition.FormatIE(ie.OptionaleutraSIAcquisition, formatData, context);
			formatData.EndIE();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList_r9 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyList_r9 ie)
	{
		return "EUTRA_FrequencyList_r9";
	}
}
}
