using System;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// Formatting class for formatting the spectrum scan type block
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockSpectrumScan
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockSpectrumScan ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Scan Rate", ie.ScanRate);
            string displayText = String.Empty;
            displayText = string.Format("{0}", NORRIRA.Decoder.Text.Caltavel.Tables.ResolutionBandwidthSettingsTable.Lookup(ie.ResBandwidth));
            formatData.AddField("Res. BW", displayText);
            formatData.AddField("Start Frequency", ie.StartFrequency);
            formatData.AddField("Stop Frequency", ie.StopFrequency);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockSpectrumScan ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockSpectrumScan ie)
        {
            return "Spectrum Scan";
        }
    }
}
