using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHttpImageBytesTransferred
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeHttpImageBytesTransferred ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Http Image Bytes Transferred", ie.HttpImageBytesTransferred);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeHttpImageBytesTransferred ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeHttpImageBytesTransferred ie)
        {
            return "Http Image Bytes Transferred";
        }
    }
}
