using System;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// Formatting class for formatting the LTE cell id scan type block
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockLteCellIdScan
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockLteCellIdScan ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Scan Rate", ie.ScanRate);
            formatData.AddField("Channel EARFCN", ie.Channel);
            formatData.AddField("Report Threshold", string.Format("{0}", ie.ReportThreshold));
            formatData.AddField("Top N", ie.TopN);
            formatData.AddField("Debug Processing", ie.DebugProcessing);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockLteCellIdScan ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockLteCellIdScan ie)
        {
            return "LTE Cell Id Scan";
        }
    }
}
