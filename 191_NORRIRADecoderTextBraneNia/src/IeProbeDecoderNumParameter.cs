using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderNumParameter
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderNumParameter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("value", ie.value);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderNumParameter ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeProbeDecoderNumParameter ie) { return "IeProbeDecoderNumParameter"; }
    }
}
