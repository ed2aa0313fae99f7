using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRatioMeanPacketLoss
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRatioMeanPacketLoss ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Ratio Mean Packet Loss", string.Format("{0:0}.{1:00} %", ie.RatioMeanPacketLoss / 1000, Math.Abs(ie.RatioMeanPacketLoss % 1000) / 10));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRatioMeanPacketLoss ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRatioMeanPacketLoss ie)
        {
            return "Ratio Mean Packet Loss";
        }
    }
}
