using System;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// Formatting class for formatting the GSM Bsic/RSSI scan type block
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockGsmBsicRssi
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockGsmBsicRssi ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string displayText = String.Empty;
            if ((ie.Options & 1 /* FollowUpOnly */) == 1 /* FollowUpOnly */)
            {
                displayText = "Follow-up";
            }
            else
            {
                displayText = "Regular";
            }

            formatData.AddField("Bsic Type", displayText);
            formatData.AddField("Scan Rate", ie.ScanRate);
            formatData.AddField("Bsic Threshold", string.Format("{0}", ie.BsicThreshold));
            formatData.AddField("Start Channel", ie.StartChannel);
            formatData.AddField("Channel Count", ie.ChannelCount);
            formatData.AddField("Channel Increment", ie.ChannelIncrement);
            formatData.AddField("Report Threshold", ie.ReportThreshold);
            formatData.AddField("Top N", ie.TopN);
            formatData.AddField("Top N Threshold", ie.TopNThreshold);
            formatData.AddField("Samples", ie.Samples);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockGsmBsicRssi ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockGsmBsicRssi ie)
        {
            return "GSM BSIC/RSSI";
        }
    }
}
