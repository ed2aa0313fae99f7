using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_SetDriverConfiguration
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetDriverConfiguration ie, FormatData formatData, TextDecoderContext context) { }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetDriverConfiguration ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_SetDriverConfiguration ie) { return "IeTCAI_SetDriverConfiguration"; }
    }
}
