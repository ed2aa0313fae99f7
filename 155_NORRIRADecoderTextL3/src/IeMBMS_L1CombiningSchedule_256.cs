using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeMBMS_L1CombiningSchedule_256
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_L1CombiningSchedule_256 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_256 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalcycleOffset != null)
			{
				formatData.AddField("cycleOffset", ie.OptionalcycleOffset);
			}
			string itemNumber = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("mtch-L1CombiningPeriodList",	string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_256._sequence_1Element arrayItem in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemNumber);
					formatData.AddField("periodStart", arrayItem.periodStart);
					formatData.AddField("periodDuration", arrayItem.periodDuration);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_256 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_256 ie)
        {
            return "MBMS_L1CombiningSchedule_256";
        }



	}
}
