using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHttpTextBytesTransferred
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeHttpTextBytesTransferred ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("HttpTextBytesTransferred", ie.HttpTextBytesTransferred);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeHttpTextBytesTransferred ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeHttpTextBytesTransferred ie)
        {
            return "HTTP Text Bytes Transferred";
        }
    }
}
