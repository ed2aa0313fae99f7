using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeHS_DSCH_RxPatternList_TDD128
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeHS_DSCH_RxPatternList_TDD128 ie, FormatData formatData, TextDecoderContext context)
	{
		var buffer = string.Empty;

		if (ie._sequence_1 != null)
		{
			formatData.BeginArray("HS-DSCH-RxPatternList-TDD128", string.Empty);
			foreach (var element in ie._sequence_1)
			{
				formatData.BeginArrayItem(buffer);

				formatData.BeginIE("repetitionPeriodAndLength", NORRIRA.Decoder.Text.L3.IeRepetitionPeriodAndLengthForSPS.GetValueText(element));
				NORRIRA.Decoder.Text.L3.IeRepetitionPeriodAndLengthForSPS.FormatIE(element, formatData, context);
				formatData.EndIE();

				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeHS_DSCH_RxPatternList_TDD128 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeHS_DSCH_RxPatternList_TDD128 ie)
	{
		return "HS_DSCH_RxPatternList_TDD128";
	}
}
}
