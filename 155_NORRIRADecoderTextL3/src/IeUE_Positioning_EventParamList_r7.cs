namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_EventParamList_r7
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParamList_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-Positioning-EventParamList-r7", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParam_r7 _sequence_1e in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayItemName);
                    IeUE_Positioning_EventParam_r7.FormatIE(_sequence_1e, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParamList_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParamList_r7 ie)
        {
            return "UE_Positioning_EventParamList_r7";
        }
    }
}
