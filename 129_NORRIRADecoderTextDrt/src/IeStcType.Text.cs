using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

using NORRIRA.Decoder.Text.Drt.Tables;


namespace NORRIRA.Decoder.Text.Drt
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStcType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeStcType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("STC", $"{ie.STC} ({STC_ENUMTable.Lookup(ie.STC)})");
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeStcType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeStcType ie)
        {
            return "STC";
        }
    }
}
