using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeLoggedMeasEUTRAFreqList_r11
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList_r11 ie, FormatData formatData, TextDecoderContext context)
	{
		var buffer = string.Empty;

		if (ie._sequence_1 != null)
		{
			formatData.BeginArray("LoggedMeasEUTRAFreqList-r11", string.Empty);
			foreach (var element in ie._sequence_1)
			{
				formatData.BeginArrayItem(buffer);

				NORRIRA.Decoder.Text.L3.IeLoggedMeasEUTRAFreqInfo_r11.FormatIE(element, formatData, context);

				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList_r11 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList_r11 ie)
	{
		return "LoggedMeasEUTRAFreqList_r11";
	}
}
}
