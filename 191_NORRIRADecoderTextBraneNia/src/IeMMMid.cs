using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMMMid
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeMMMid ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(Text.L3.IeMobileIdentity.GetName(ie.id), Text.L3.IeMobileIdentity.GetValueText(ie.id));
            Text.L3.IeMobileIdentity.FormatIE(ie.id, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeMMMid ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeMMMid ie) { return "IeMMMid"; }
    }
}
