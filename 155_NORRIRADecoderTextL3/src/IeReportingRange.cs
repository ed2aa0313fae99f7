using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// EMPSL IE class extensions for IeReportingRange
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportingRange
    {
        /// <summary>
        /// EMPSL FormatIE method extension for IeReportingRange
        /// </summary>
        /// <param name="ie">IE to format</param>
        /// <param name="formatData">FormatData object to format IE</param>
        /// <param name="context">Context of the StreamContext</param>
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeReportingRange ie, FormatData formatData, TextDecoderContext context )
        {
        }

        /// <summary>
        /// EMPSL GetValueText method extension for IeReportingRange
        /// </summary>
        /// <param name="ie">IE to get text of</param>
        /// <returns>Text corresponding to IE</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeReportingRange ie )
        {
            string messageString = string.Empty;
            messageString = string.Format( "{0}", ie.ReportingRange );

            return messageString;
        }

        /// <summary>
        /// EMPSL GetName method extension for IeReportingRange
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>Name corresponding to IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReportingRange ie)
        {
            return "ReportingRange";
        }
    } // end class
} // end namespace
