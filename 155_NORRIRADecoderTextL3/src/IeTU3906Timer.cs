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
    /// Shows the TU3906 timer value exactly as stored, with no unit or scaling applied.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTU3906Timer
    {
        /// <summary>
        /// Format IeTU3906Timer to display.
        /// Used by GPRS_GAN_ACTIVATE_GPRS_SERVICE_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTU3906Timer ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : value
            formatData.AddField("value", ie.value);
        }
        /// <summary>
        /// Convert the value of IeTU3906Timer to String format.
        /// Used by GPRS_GAN_ACTIVATE_GPRS_SERVICE_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTU3906Timer ie)
        {
            // Always empty; the section header shows only "TU3906 Timer".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTU3906Timer ie)
        {
            // Section title; it differs from the inner field label "value".
            return "TU3906 Timer";
        }
    }
}
