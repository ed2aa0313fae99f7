using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Max Downlink Throughput
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeAppMaxThroughputDl
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAppMaxThroughputDl ie, FormatData formatData, TextDecoderContext context)
        {
            //AppMaxThroughputDl
			formatData.AddField("Max Downlink Throughput", string.Format("{0}.{1:D2} Mbit/s", ie.AppMaxThroughputDl / 1000, Math.Abs((long)(ie.AppMaxThroughputDl % 1000)) / 10));

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAppMaxThroughputDl ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAppMaxThroughputDl ie)
        {
            return "Max Downlink Throughput";
        }

    }

}
