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
    /// Shows the redirection counter exactly as stored, with no lookup or range check.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRedirectionCounter
    {
        /// <summary>
        /// Format IeRedirectionCounter to display.
        /// Used by GPRS_GAN_ACTIVATE_GPRS_SERVICE_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRedirectionCounter ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : value
            formatData.AddField("value", ie.value);
        }
        /// <summary>
        /// Convert the value of IeRedirectionCounter to String format.
        /// Used by GPRS_GAN_ACTIVATE_GPRS_SERVICE_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRedirectionCounter ie)
        {
            // Always empty; the header shows only "Redirection Counter".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRedirectionCounter ie)
        {
            // Section title; the inner field is labelled "value".
            return "Redirection Counter";
        }
    }
}
