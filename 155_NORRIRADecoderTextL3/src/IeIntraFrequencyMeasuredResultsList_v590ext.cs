namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFrequencyMeasuredResultsList_v590ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasuredResultsList_v590ext ie, FormatData formatData, TextDecoderContext context)
        {
            string currentFieldText = String.Empty;
             if (ie._sequence_1 != null)
            {
                formatData.BeginArray("IntraFrequencyMeasuredResultsList-v590ext", String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeDeltaRSCPPerCell item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(currentFieldText);
                    IeDeltaRSCPPerCell.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasuredResultsList_v590ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFrequencyMeasuredResultsList_v590ext ie)
        {
            return "IntraFrequencyMeasuredResultsList_v590ext";
        }
    }
}
