using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResults_v590ext 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v590ext ie, FormatData formatData, TextDecoderContext context)
        {
            string strMeasuredResultsv590ext = string.Empty;
            {
                if (ie._choice_2 == 0) { strMeasuredResultsv590ext = "intraFrequencyMeasuredResultsList"; } else if (ie._choice_2 == 1) { strMeasuredResultsv590ext = "interFrequencyMeasuredResultsList"; } else { strMeasuredResultsv590ext = string.Format("ERROR Unknown choice"); }
                formatData.AddField("MeasuredResults-v590ext", strMeasuredResultsv590ext);
            }

            if (ie.OptionalintraFrequencyMeasuredResultsList != null)
            {
                formatData.BeginIE("intraFrequencyMeasuredResultsList", Text.L3.IeIntraFrequencyMeasuredResultsList_v590ext.GetValueText(ie.OptionalintraFrequencyMeasuredResultsList));
                Text.L3.IeIntraFrequencyMeasuredResultsList_v590ext.FormatIE(ie.OptionalintraFrequencyMeasuredResultsList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalinterFrequencyMeasuredResultsList != null)
            {
                formatData.BeginIE("interFrequencyMeasuredResultsList", Text.L3.IeInterFrequencyMeasuredResultsList_v590ext.GetValueText(ie.OptionalinterFrequencyMeasuredResultsList));
                Text.L3.IeInterFrequencyMeasuredResultsList_v590ext.FormatIE(ie.OptionalinterFrequencyMeasuredResultsList, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v590ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v590ext ie)
        {
            return "MeasuredResults_v590ext";
        }
    }
}
