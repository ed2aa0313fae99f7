using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCodingType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeCodingType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Coding", $"{ie.CODING} ({CODING_ENUMTable.Lookup(ie.CODING)})");
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeCodingType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeCodingType ie)
        {
            return "Coding Type IE";
        }
    }
}
