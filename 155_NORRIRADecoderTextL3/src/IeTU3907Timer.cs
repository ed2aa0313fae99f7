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
    /// Shows the TU3907 timer value exactly as stored, with no unit or scaling applied.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTU3907Timer
    {
        /// <summary>
        /// Format IeTU3907Timer to display.
        /// Used by GPRS_GAN_ACTIVATE_GPRS_SERVICE_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTU3907Timer ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : value
            formatData.AddField("value", ie.value);
        }
        /// <summary>
        /// Convert the value of IeTU3907Timer to String format.
        /// Used by GPRS_GAN_ACTIVATE_GPRS_SERVICE_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTU3907Timer ie)
        {
            // Always empty; the header shows only "TU3907 Timer".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTU3907Timer ie)
        {
            // Section title; the inner field is labelled "value".
            return "TU3907 Timer";
        }
    }
}
