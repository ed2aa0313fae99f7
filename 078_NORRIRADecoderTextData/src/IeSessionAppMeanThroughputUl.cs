using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSessionAppMeanThroughputUl
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSessionAppMeanThroughputUl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Session App. Mean Throughput UL", string.Format("{0}.{1:00} Mbit/s", ie.SessionAppMeanThroughputUl / 1000, Math.Abs(ie.SessionAppMeanThroughputUl % 1000) / 10));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSessionAppMeanThroughputUl ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSessionAppMeanThroughputUl ie)
        {
            return "Session App. Mean Throughput UL";
        }
    }
}
