using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using System;
using System.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Shows the port exactly as stored, in decimal, with no lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRtcpUdpPort
    {
        /// <summary>
        /// Format IeRtcpUdpPort to display.
        /// Used by GA_Handover_Access_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRtcpUdpPort ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : value
            formatData.AddField("value", ie.value);
        }
        /// <summary>
        /// Convert the value of IeRtcpUdpPort to String format.
        /// Used by GA_Handover_Access_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRtcpUdpPort ie)
        {
            // Always empty; the header shows only "RTCP UDP Port".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRtcpUdpPort ie)
        {
            // Section title; the inner field is labelled "value".
            return "RTCP UDP Port";
        }
    }
}
