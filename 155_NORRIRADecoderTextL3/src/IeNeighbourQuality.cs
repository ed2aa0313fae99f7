namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbourQuality
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourQuality ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-Positioning-OTDOA-Quality", IeUE_Positioning_OTDOA_Quality.GetValueText(ie.ue_Positioning_OTDOA_Quality));
            IeUE_Positioning_OTDOA_Quality.FormatIE(ie.ue_Positioning_OTDOA_Quality, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourQuality ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourQuality ie)
        {
            return "NeighbourQuality";
        }
    }
}
