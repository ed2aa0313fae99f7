using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurement_Feedback_Info_ConcurrentTTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info_ConcurrentTTI ie, FormatData formatData, TextDecoderContext context)
        {
            String str;
            if (ie.Optionalfeedback_cycle != null)
            {
                str = String.Empty;
                str = String.Format(@"{0}", Feedback_cycle_r7Table.Lookup(ie.Optionalfeedback_cycle.Value));
                formatData.AddField("feedback-cycle", str);
            }
            if (ie.Optionalcqi_RepetitionFactor != null)
            {
                formatData.BeginIE("cqi-RepetitionFactor", IeCQI_RepetitionFactor.GetValueText(ie.Optionalcqi_RepetitionFactor));
                IeCQI_RepetitionFactor.FormatIE(ie.Optionalcqi_RepetitionFactor,formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldeltaCQI != null)
            {
                formatData.BeginIE("deltaCQI", IeDeltaCQI.GetValueText(ie.OptionaldeltaCQI));
                IeDeltaCQI.FormatIE(ie.OptionaldeltaCQI,formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info_ConcurrentTTI ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info_ConcurrentTTI ie)
        {
            return "Measurement_Feedback_Info_ConcurrentTTI";
        }
    }
}
