namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_TimeModel_va40ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldeltaT.HasValue)
            {
                formatData.AddField("deltaT", ie.OptionaldeltaT);
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_va40ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_va40ext ie)
        {
            return "UE_Positioning_GANSS_TimeModel_va40ext";
        }
    }
}
