using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNPR_TxThroughput
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeNPR_TxThroughput ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("KbitSentPerSecond", ie.kbitSentPerSecond);
            formatData.AddField("PacketsSentPerSecond", ie.packetsSentPerSecond);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeNPR_TxThroughput ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeNPR_TxThroughput ie)
        {
            return "NPRThroughput";
        }
    }
}
