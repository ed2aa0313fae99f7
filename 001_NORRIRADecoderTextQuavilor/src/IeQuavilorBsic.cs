using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Quavilor
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQuavilorBsic
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Quavilor.IeQuavilorBsic ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NCC", ie.Ncc);
            formatData.AddField("BCC", ie.Bcc);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Quavilor.IeQuavilorBsic ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Quavilor.IeQuavilorBsic ie)
        {
            return "BSIC";
        }
    }
}
