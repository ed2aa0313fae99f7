using System;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// Formatting class for formatting a CDMA PN scan block
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockCdmaPnScan
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockCdmaPnScan ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Scan Rate", ie.ScanRate);
            formatData.AddField("Channel", ie.Channel);
            formatData.AddField("Report Threshold", ie.ReportThreshold);
            formatData.AddField("Top N", ie.TopN);
            formatData.AddField("PN Increment", ie.PnIncrement);

            string displayText = string.Empty;
            if (ie.CorrLen % 128 == 0)
            {
                displayText = string.Format("{0}", ie.CorrLen);
            }
            else
            {
                displayText = string.Format("{0} - ERROR must be multiple of 128", ie.CorrLen);
            }

            formatData.AddField("Correlation Length", displayText);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockCdmaPnScan ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockCdmaPnScan ie)
        {
            return "CDMA PN Scan";
        }
    }
}
