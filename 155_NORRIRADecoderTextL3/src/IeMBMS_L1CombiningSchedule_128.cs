namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_L1CombiningSchedule_128
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_128 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcycleOffset != null)
            {
                formatData.AddField("cycleOffset", ie.OptionalcycleOffset);
            }

            string indent = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("mtch-L1CombiningPeriodList", String.Empty);
                foreach (var _sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(indent);

                    formatData.AddField("periodStart", _sequence_1.periodStart);
                    formatData.AddField("periodDuration", _sequence_1.periodDuration);

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_128 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule_128 ie)
        {
            return "MBMS_L1CombiningSchedule_128";
        }
    }
}
