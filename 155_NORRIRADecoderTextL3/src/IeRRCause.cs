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
    /// Wraps the cause in a nested section built by IeRrCause, a separate type whose name differs
    /// only in letter case.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCause
    {
        /// <summary>
        /// Format IeRRCause to display.
        /// Used by GA_Handover_Access_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCause ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : cause
            formatData.BeginIE(IeRrCause.GetName(ie.cause), IeRrCause.GetValueText(ie.cause));
            // ie.cause is formatted with no null check. Its fields appear inside the section
            // opened just above.
            IeRrCause.FormatIE(ie.cause, formatData, context);
            formatData.EndIE();
        }
        /// <summary>
        /// Convert the value of IeRRCause to String format.
        /// Used by GA_Handover_Access_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCause ie)
        {
            // Always empty; the header shows only "RR Cause".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCause ie)
        {
            // Section title for the nested cause.
            return "RR Cause";
        }
    }
}
