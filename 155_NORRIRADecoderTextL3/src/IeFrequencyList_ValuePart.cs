using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeFrequencyList_ValuePart object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyList_ValuePart
    {
        /// <summary>
        /// This function formats the IeFrequencyList_ValuePart object.
        /// </summary>
        /// <param name="ie">The IeFrequencyList_ValuePart object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_ValuePart ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalBitmap0 != null)
            {
                formatData.BeginIE(IeFrequencyList_Bitmap0.GetName(ie.OptionalBitmap0), IeFrequencyList_Bitmap0.GetValueText(ie.OptionalBitmap0));
                    IeFrequencyList_Bitmap0.FormatIE(ie.OptionalBitmap0, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalNotBitmap0 != null)
            {
                    IeFrequencyList_NotBitmap0.FormatIE(ie.OptionalNotBitmap0, formatData, context);
            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeFrequencyList_ValuePart object.
        /// </summary>
        /// <param name="ie">The IeFrequencyList_ValuePart object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_ValuePart ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeFrequencyList_ValuePart object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeFrequencyList_ValuePart object.</param>
        /// <returns>The name of the IeFrequencyList_ValuePart object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_ValuePart ie)
        {
            return "Frequency List";
        }
    }
}
