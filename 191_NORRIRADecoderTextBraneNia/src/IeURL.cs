using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeURL
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeURL
    {
        public static void FormatIE(this Messages.BraneNia.IeURL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Length
", ie.Length);
            formatData.BeginIE(IeAsciiString_8bit.GetName(ie.URLString),   IeAsciiString_8bit.GetValueText(ie.URLString));
{
                IeAsciiString_8bit.FormatIE(ie.URLString, formatData, context);
}
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.BraneNia.IeURL ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeURL ie)
        {
            return @"URL";
        }
    }
}
