namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia;
    using NORRIRA.Decoder.Text.Internal;

    /// <summary>
    /// Class with text formatting extension methods for IeRREventInternalCause
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRREventInternalCause
    {
        /// <summary>
        /// Composes a formatted single line string representation of the IeRREventInternalCause ECI_PLUGIN_DOCSTRING_CLASS_FIELD
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRREventInternalCause ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
                formatData.AddField("Cause", string.Format("{0}: {1}", ie.Cause, NORRIRA.Decoder.Text.BraneNia.Tables.RrInternalCauseTable.Lookup(ie.Cause)));
        }

        /// <summary>
        /// Composes a formatted string representation of the IeRREventInternalCause value
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The formatted class.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRREventInternalCause ie)
        {
                return string.Empty;
        }

        /// <summary>
        /// Gets the name of the IeRREventInternalCauseMT12ECITYPE
        /// </summary>
        /// <param name="ie">The ECI plugin docstring function parameter</param>
        /// <returns>
        /// The name of the IE
        /// </returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRREventInternalCause ie)
        {
                return "IeRREventInternalCause";
        }
    }
}
