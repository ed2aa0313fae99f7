using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This module contains functions for formatting the IeFrequencyList_NotBitmap0 object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyList_NotBitmap0
    {
        /// <summary>
        /// This function formats the IeFrequencyList_NotBitmap0 object.
        /// </summary>
        /// <param name="ie">The IeFrequencyList_NotBitmap0 object.</param>
        /// <param name="formatData">The data object to format to.</param>
        /// <param name="context">The context containing the structure of the definition file details.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_NotBitmap0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalrange1024 != null)
            {
                formatData.BeginIE(IeFrequencyList_Range1024.GetName(ie.Optionalrange1024), IeFrequencyList_Range1024.GetValueText(ie.Optionalrange1024));
                    IeFrequencyList_Range1024.FormatIE(ie.Optionalrange1024, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalNOT_RANGE1024 != null)
            {
                if (ie.OptionalNOT_RANGE1024.Optionalrange512 != null)
                {
                    formatData.BeginIE(IeFrequencyList_Range512.GetName(ie.OptionalNOT_RANGE1024.Optionalrange512), IeFrequencyList_Range512.GetValueText(ie.OptionalNOT_RANGE1024.Optionalrange512));
                        IeFrequencyList_Range512.FormatIE(ie.OptionalNOT_RANGE1024.Optionalrange512, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalNOT_RANGE1024.Optionalrange256 != null)
                {
                    formatData.BeginIE(IeFrequencyList_Range256.GetName(ie.OptionalNOT_RANGE1024.Optionalrange256), IeFrequencyList_Range256.GetValueText(ie.OptionalNOT_RANGE1024.Optionalrange256));
                        IeFrequencyList_Range256.FormatIE(ie.OptionalNOT_RANGE1024.Optionalrange256, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalNOT_RANGE1024.Optionalrange128 != null)
                {
                    formatData.BeginIE(IeFrequencyList_Range128.GetName(ie.OptionalNOT_RANGE1024.Optionalrange128), IeFrequencyList_Range128.GetValueText(ie.OptionalNOT_RANGE1024.Optionalrange128));
                        IeFrequencyList_Range128.FormatIE(ie.OptionalNOT_RANGE1024.Optionalrange128, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalNOT_RANGE1024.OptionalvarBitmap != null)
                {
                    formatData.BeginIE(IeFrequencyList_VariableBitmap.GetName(ie.OptionalNOT_RANGE1024.OptionalvarBitmap), IeFrequencyList_VariableBitmap.GetValueText(ie.OptionalNOT_RANGE1024.OptionalvarBitmap));
                        IeFrequencyList_VariableBitmap.FormatIE(ie.OptionalNOT_RANGE1024.OptionalvarBitmap, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// This function retrieves the value text of the IeFrequencyList_NotBitmap0 object.
        /// </summary>
        /// <param name="ie">The IeFrequencyList_NotBitmap0 object.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_NotBitmap0 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function retrieves the name of the IeFrequencyList_NotBitmap0 object as it is known within the EMPS suite.
        /// </summary>
        /// <param name="ie">The IeFrequencyList_NotBitmap0 object.</param>
        /// <returns>The name of the IeFrequencyList_NotBitmap0 object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_NotBitmap0 ie)
        {
            return "FrequencyList_NotBitmap0";
        }
    }
}
