using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeTimingAdvance object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimingAdvance
    {
        /// <summary>
        /// This function formats the IeTimingAdvance object.
        /// </summary>
        /// <param name="ie">The IeTimingAdvance object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimingAdvance ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timing advance value", ie.TA_Value);        }

        /// <summary>
        /// This function retrieves the value text of the IeTimingAdvance object.
        /// </summary>
        /// <param name="ie">The IeTimingAdvance object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimingAdvance ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeTimingAdvance object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeTimingAdvance object.</param>
        /// <returns>The name of the IeTimingAdvance object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimingAdvance ie)
        {
            return "Timing advance";
        }
    }
}
