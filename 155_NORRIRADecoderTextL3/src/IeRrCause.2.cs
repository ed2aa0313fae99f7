using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeRrCause object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrCause
    {
        /// <summary>
        /// This function formats the IeRrCause object.
        /// </summary>
        /// <param name="ie">The IeRrCause object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrCause ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", string.Format("({0}) {1}", ie.value, RrCauseTable.Lookup(ie.value)));
        }

        /// <summary>
        /// This function retrieves the value text of the IeRrCause object.
        /// </summary>
        /// <param name="ie">The IeRrCause object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrCause ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeRrCause object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeRrCause object.</param>
        /// <returns>The name of the IeRrCause object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrCause ie)
        {
            return "RR cause";
        }
    }
}
