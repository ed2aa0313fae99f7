using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRasBytesSent
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasBytesSent ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RAS Bytes Sent", ie.RasBytesSent);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasBytesSent ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasBytesSent ie)
        {
            return "RAS Bytes Sent";
        }
    }
}
