using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePingMeanDelay
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IePingMeanDelay ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("PingMeanDelay", string.Format("{0} [ms]", ie.PingMeanDelay));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePingMeanDelay ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePingMeanDelay ie)
        {
            return "PingMeanDelay";
        }
    }
}
