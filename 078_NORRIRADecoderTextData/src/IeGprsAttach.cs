using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsAttach
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeGprsAttach ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeGprsAttach ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeGprsAttach ie)
        {
            return "GPRS Attach";
        }
    }
}
