using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IE: LoggedMeasEUTRAFreqList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeLoggedMeasEUTRAFreqList
    {
        #region Formatting method(s)
        /// <summary>
        /// format IE (Information Elemente) LoggedMeasEUTRAFreqList
        /// </summary>
        /// <param name="ie">the IE to be formatted</param>
        /// <param name="formatData">the FormatData used to format the IE's contents</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList ie, FormatData formatData, TextDecoderContext context)
        {
            string optional_IE_name_string = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("LoggedMeasEUTRAFreqList", string.Empty);
                foreach (var value in ie._sequence_1)
                {
                    formatData.BeginArrayItem(optional_IE_name_string);
                    value.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        #endregion // Formatting method(s)

        #region GetValueText and GetName methods

        /// <summary>
        /// Get text string representing this IE's value. For no value cases 
        /// the string will be empty.
        /// </summary>
        /// <param name="ie">IéLoggedMeasEUTRAFreqList object to get value from</param>
        /// <returns>text string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get text string for this IE's name.
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>text string</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList ie)
        {
            return "LoggedMeasEUTRAFreqList";
        }

        #endregion
    }
}
