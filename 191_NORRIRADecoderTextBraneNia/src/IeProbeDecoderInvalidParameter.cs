namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderInvalidParameter
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderInvalidParameter ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderInvalidParameter ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderInvalidParameter ie)
        {
            return "ProbeDecoderInvalidParameter";
        }
    }
}
