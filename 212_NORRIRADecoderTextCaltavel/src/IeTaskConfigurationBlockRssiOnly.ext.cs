using System;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// Formatting class for formatting an RSSI only scan type block
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockRssiOnly
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockRssiOnly ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Include Reserved", ie.Options);
            formatData.AddField("Scan Rate", ie.ScanRate);
            formatData.AddField("Reserved", ie.Reserved1);
            formatData.AddField("Reserved", ie.Reserved2);
            formatData.AddField("Start Channel", ie.StartChannel);
            formatData.AddField("Channel Count", ie.ChannelCount);
            formatData.AddField("Channel Increment", ie.ChannelIncrement);
            formatData.AddField("Report Threshold", ie.ReportThreshold);
            formatData.AddField("Top N", ie.TopN);
            formatData.AddField("Reserved", ie.Reserved3);
            formatData.AddField("Reserved", ie.Reserved4);
            formatData.AddField("Reserved", ie.Reserved5);
            formatData.AddField("Reserved", ie.Reserved6);
            formatData.AddField("Samples", ie.Samples);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockRssiOnly ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockRssiOnly ie)
        {
            return "RSSI Only";
        }
    }
}
