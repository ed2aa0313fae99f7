using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeScanSignalStrengthFilter.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanSignalStrengthFilter
    {
        /// <summary>
        /// This method decodes IeScanSignalStrengthFilter object.
        /// </summary>
        /// <param name="ie">IeScanSignalStrengthFilter object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeScanSignalStrengthFilter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Filter Type", ie.FilterType);
            formatData.AddField("Filter Data", ie.FilterData);
        }

        /// <summary>
        /// This method gets the formatted string value of the IeScanSignalStrengthFilter object.
        /// </summary>
        /// <param name="ie">IeScanSignalStrengthFilter object.</param>
        /// <returns>Return the formatted string value of the IeScanSignalStrengthFilter object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeScanSignalStrengthFilter ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeScanSignalStrengthFilter object.
        /// </summary>
        /// <param name="ie">IeScanSignalStrengthFilter object.</param>
        /// <returns>Return the name of the IeScanSignalStrengthFilter object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeScanSignalStrengthFilter ie)
        {
            return @"Scan Signal Strength Filter";
        }
    }
}
