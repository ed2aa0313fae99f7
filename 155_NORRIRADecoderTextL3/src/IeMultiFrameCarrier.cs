namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiFrameCarrier
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMultiFrameCarrier ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("bcchCarrier", ie.bcchCarrier);
            formatData.AddField("multiFrameOffset", ie.multiFrameOffset);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMultiFrameCarrier ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMultiFrameCarrier ie)
        {
            return "MultiFrameCarrier";
        }
    }
}
