namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_TimeModels_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModels_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            string currentFieldText = String.Empty;
             if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-Positioning-GANSS-TimeModels-va40ext", String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_va40ext item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(currentFieldText);
                    IeUE_Positioning_GANSS_TimeModel_va40ext.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModels_va40ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModels_va40ext ie)
        {
            return "UE_Positioning_GANSS_TimeModels_va40ext";
        }
    }
}
