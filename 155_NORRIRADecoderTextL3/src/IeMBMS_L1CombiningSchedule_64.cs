using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages;
using T = global::NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3 {
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeMBMS_L1CombiningSchedule_64
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_64 ie, FormatData formatData, TextDecoderContext context)
	{
		var buffer = string.Empty;

		if (ie.OptionalcycleOffset != null)
		{
			formatData.AddField("cycleOffset", ie.OptionalcycleOffset);
		}

		buffer = string.Empty;
		if (ie._sequence_1 != null)
		{
			formatData.BeginArray("mtch-L1CombiningPeriodList", string.Empty);
			foreach (var element in ie._sequence_1)
			{
				formatData.BeginArrayItem(buffer);
				formatData.AddField("periodStart", element.periodStart);
				formatData.AddField("periodDuration", element.periodDuration);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_64 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_64 ie)
	{
		return "MBMS_L1CombiningSchedule_64";
	}
}
}
