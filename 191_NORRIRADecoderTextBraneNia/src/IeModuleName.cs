using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeModuleName
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeModuleName ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ModuleId", ie.ModuleId);
            formatData.BeginIE("ModuleName", Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.ModuleName));
            Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.ModuleName, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeModuleName ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeModuleName ie) { return "IeModuleName"; }
    }
}
