using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeScanStartTime.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanStartTime
    {
        /// <summary>
        /// This method decodes IeScanStartTime object.
        /// </summary>
        /// <param name="ie">IeScanStartTime object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeScanStartTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Time Stamp", ie.TimeStamp);
        }

        /// <summary>
        /// This method gets the formatted string value of the IeScanStartTime object.
        /// </summary>
        /// <param name="ie">IeScanStartTime object.</param>
        /// <returns>Return the formatted string value of the IeScanStartTime object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeScanStartTime ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeScanStartTime object.
        /// </summary>
        /// <param name="ie">IeScanStartTime object.</param>
        /// <returns>Return the name of the IeScanStartTime object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeScanStartTime ie)
        {
            return @"Scan Start Time";
        }
    }
}
