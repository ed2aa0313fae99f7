#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCHConfiguration 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePDSCHConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Reference Signal Power", ie.ReferenceSignalPower);
            formatData.AddField("PB", ie.PB);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePDSCHConfiguration ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePDSCHConfiguration ie)
        {
            return "PDSCH configuration";
        }
    }
}
