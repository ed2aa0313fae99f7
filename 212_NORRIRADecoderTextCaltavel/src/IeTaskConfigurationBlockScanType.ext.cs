using System;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// Formatting class for formatting a task configuration block scan type dependent element
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockScanType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockScanType ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalTaskConfigurationBlockRssiOnly != null)
            {
                ie.OptionalTaskConfigurationBlockRssiOnly.FormatIE(formatData, context);
            }

            if (ie.OptionalTaskConfigurationBlockGsmBsicRssi != null)
            {
                ie.OptionalTaskConfigurationBlockGsmBsicRssi.FormatIE(formatData, context);
            }

            if (ie.OptionalTaskConfigurationBlockWcdmaScScan != null)
            {
                ie.OptionalTaskConfigurationBlockWcdmaScScan.FormatIE(formatData, context);
            }

            if (ie.OptionalTaskConfigurationBlockCdmaPnScan != null)
            {
                ie.OptionalTaskConfigurationBlockCdmaPnScan.FormatIE(formatData, context);
            }

            if (ie.OptionalTaskConfigurationBlockEvdoPnScan != null)
            {
                ie.OptionalTaskConfigurationBlockEvdoPnScan.FormatIE(formatData, context);
            }

            if (ie.OptionalTaskConfigurationBlockLteCellIdScan != null)
            {
                ie.OptionalTaskConfigurationBlockLteCellIdScan.FormatIE(formatData, context);
            }

            if (ie.OptionalTaskConfigurationBlockSpectrumScan != null)
            {
                ie.OptionalTaskConfigurationBlockSpectrumScan.FormatIE(formatData, context);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockScanType ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockScanType ie)
        {
            return "Scan Type";
        }
    }
}
