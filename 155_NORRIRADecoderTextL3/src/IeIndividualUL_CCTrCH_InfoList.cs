using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeIndividualUL_CCTrCH_InfoList
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeIndividualUL_CCTrCH_InfoList ie, FormatData formatData, TextDecoderContext context)
	{
		var buffer = string.Empty;

		if (ie._sequence_1 != null)
		{
			formatData.BeginArray("IndividualUL-CCTrCH-InfoList", string.Empty);
			foreach (var element in ie._sequence_1)
			{
				formatData.BeginArrayItem(buffer);

				NORRIRA.Decoder.Text.L3.IeIndividualUL_CCTrCH_Info.FormatIE(element, formatData, context);

				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeIndividualUL_CCTrCH_InfoList ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeIndividualUL_CCTrCH_InfoList ie)
	{
		return "IndividualUL_CCTrCH_InfoList";
	}
}
}
