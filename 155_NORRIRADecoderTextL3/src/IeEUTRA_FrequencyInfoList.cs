namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyInfoList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("EUTRA-FrequencyInfoList", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfo _sequence_1e in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayItemName);
                    IeEUTRA_FrequencyInfo.FormatIE(_sequence_1e, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfoList ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyInfoList ie)
        {
            return "EUTRA_FrequencyInfoList";
        }
    }
}
