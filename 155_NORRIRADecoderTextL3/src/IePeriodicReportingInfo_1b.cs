using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
    /// <summary>
    /// Auto-generated method to convert this message to text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePeriodicReportingInfo_1b {
        /// <summary>
        /// Format the layer 3 message to text using a format string.
        /// Each instance of {X} within the format string is replaced with 
        /// <see cref="IePeriodicReportingInfo_1b.GetValueText"/>.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePeriodicReportingInfo_1b ie, FormatData formatData,
            TextDecoderContext context) {
            string field_0 = string.Empty;
            field_0 = String.Format("{0}", ReportingAmountTable.Lookup(ie.reportingAmount));
            formatData.AddField("reportingAmount", field_0);
            string field_1 = string.Empty;
            field_1 = String.Format("{0}", ReportingIntervalTable.Lookup(ie.reportingInterval));
            formatData.AddField("reportingInterval", field_1);
        }

        /// <summary>
        /// Return a text description of this type.
        /// </summary>
        /// <param name="ie">The <see cref="IePeriodicReportingInfo_1b"/> to return text description of.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePeriodicReportingInfo_1b ie) {
            string result = string.Empty;
            return result;
        }

        /// <summary>
        /// Return the name of this class.
        /// </summary>
        /// <param name="ie">The <see cref="IePeriodicReportingInfo_1b"/> that will provide the name.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePeriodicReportingInfo_1b ie) {
            return "PeriodicReportingInfo_1b";
        }
    }
}
