using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format and decoding methods for Frequency Short List (IEI : -)
    ///        From TS44018_RR, section
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyShortList
    {
        /// <summary>
        /// This method parse and make a formatted text for IE 'Frequency Short List'
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information Element to be formatted</param>
        /// <param name='formatData'>FormatData object carrying the results of the formatting</param>
        /// <param name='context'>Context for decoding state</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyShortList ie, FormatData formatData, TextDecoderContext context)
        {
            IeFrequencyList_ValuePart.FormatIE(ie.valuePart, formatData, context);
        }

        /// <summary>
        /// This method returns the value part in text format
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information element whose value is to be formatted</param>
        /// <returns>A text string representing the information element</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyShortList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method returns the name of the information element
        ///        From TS44018_RR, section
        /// </summary>
        /// <param name='ie'>Information element whose name is needed</param>
        /// <returns>Name of the information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyShortList ie)
        {
            return "Frequency Short List";
        }
    }
}
