using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAppCurrentThroughputDl
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAppCurrentThroughputDl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("App. Current Throughput UL", string.Format("{0}.{1:00} Mbit/s", ie.AppCurrentThroughputDl / 1000, Math.Abs(ie.AppCurrentThroughputDl % 1000) / 10));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAppCurrentThroughputDl ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAppCurrentThroughputDl ie)
        {
            return "App. Current Throughput UL";
        }
    }
}
