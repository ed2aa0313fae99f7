using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWapImageSize
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeWapImageSize ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeWapImageSize ie)
        {
            string valueText = string.Empty;
            valueText = string.Format("{0} bytes", ie.WapImageSize);
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeWapImageSize ie)
        {
            return "WapImageSize";
        }
    }
}
