using System;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// Formatting class for formatting the WCDMA SC scan type block
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockWcdmaScScan
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockWcdmaScScan ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string displayText = String.Empty;

            // MNC/GALSAREN detection
            displayText = string.Format("{0}", NORRIRA.Decoder.Text.Caltavel.Tables.EnabledBitTable.Lookup(ie.MncGalsarenDetection));
            formatData.AddField("MNC/GALSAREN Detect", displayText);

            // Optional LAC/Cell ID detection
            if (ie.OptionalLacCellIdDetection != null)
            {
                displayText = string.Format("{0}", NORRIRA.Decoder.Text.Caltavel.Tables.EnabledBitTable.Lookup(ie.OptionalLacCellIdDetection.Value));
                formatData.AddField("LAC/Cell ID Detect", displayText);
            }

            displayText = string.Format("{0}", NORRIRA.Decoder.Text.Caltavel.Tables.EnabledBitTable.Lookup(ie.UseFrequencyForWcdmaScan));
            formatData.AddField("Use Channel Freq", displayText);
            formatData.AddField("Scan Rate", ie.ScanRate);

            displayText = String.Empty;
            if (ie.UseFrequencyForWcdmaScan == EnabledBit.Enabled)
            {
                displayText = "Channel Freq";
            }
            else
            {
                displayText = "Channel";
            }

            formatData.AddField(displayText, ie.ChannelFreq);
            formatData.AddField("Report Threshold", ie.ReportThreshold);
            formatData.AddField("Top N", ie.TopN);
            formatData.AddField("Top N Threshold", ie.TopNThreshold);
            formatData.AddField("Correlation Length", ie.CorrLen);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockWcdmaScScan ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockWcdmaScScan ie)
        {
            return "WCDMA SC Scan";
        }
    }
}
