using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeFrequencyList object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyList
    {
        /// <summary>
        /// This function formats the IeFrequencyList object.
        /// </summary>
        /// <param name="ie">The IeFrequencyList object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.length);
                    IeFrequencyList_ValuePart.FormatIE(ie.valuePart, formatData, context);
        }

        /// <summary>
        /// This function retrieves the value text of the IeFrequencyList object.
        /// </summary>
        /// <param name="ie">The IeFrequencyList object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeFrequencyList object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeFrequencyList object.</param>
        /// <returns>The name of the IeFrequencyList object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyList ie)
        {
            return "Frequency List";
        }
    }
}
