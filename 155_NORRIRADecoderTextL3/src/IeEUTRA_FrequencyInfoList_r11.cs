namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyInfoList_r11
    {
        public static void FormatIE(this Messages.L3.IeEUTRA_FrequencyInfoList_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string t0 = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("EUTRA-FrequencyInfoList-r11", string.Empty);
                foreach (Messages.L3.IeEUTRA_FrequencyInfo_r11 ie_t in ie._sequence_1)
                {
                    formatData.BeginArrayItem(t0);
                    IeEUTRA_FrequencyInfo_r11.FormatIE(ie_t, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeEUTRA_FrequencyInfoList_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeEUTRA_FrequencyInfoList_r11 ie)
        {
            return "EUTRA_FrequencyInfoList_r11";
        }
    }
}
