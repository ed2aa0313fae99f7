using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeClipLength
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeClipLength ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Clip Length", string.Format("{0} ms", ie.ClipLength));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeClipLength ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeClipLength ie)
        {
            return "Clip Length";
        }
    }
}
