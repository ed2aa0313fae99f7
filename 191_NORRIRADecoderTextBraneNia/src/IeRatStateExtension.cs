namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatStateExtension
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRatStateExtension ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.BeginIE(IeHexString_8bit.GetName(ie.Contents), IeHexString_8bit.GetValueText(ie.Contents));
            IeHexString_8bit.FormatIE(ie.Contents, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRatStateExtension ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRatStateExtension ie)
        {
            return "RatStateExtension";
        }
    }
}
