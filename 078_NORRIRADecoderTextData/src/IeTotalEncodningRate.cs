using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTotalEncodningRate
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeTotalEncodningRate ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Total Encodning Rate", ie.TotalEncodningRate);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeTotalEncodningRate ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeTotalEncodningRate ie)
        {
            return "Total Encodning Rate";
        }
    }
}
