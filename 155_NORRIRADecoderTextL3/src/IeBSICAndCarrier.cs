namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBSICAndCarrier
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeBSICAndCarrier ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("carrier", ie.carrier);
            formatData.AddField("bsic", ie.bsic);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeBSICAndCarrier ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeBSICAndCarrier ie)
        {
            return "BSICAndCarrier";
        }
    }
}
