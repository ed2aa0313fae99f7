using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// IeTriggeredReportingCriteria text decoding extension methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeTriggeredReportingCriteria
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeTriggeredReportingCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            string cellChange = string.Empty;
            if (ie.cellChange == 0)
            {
                cellChange = "Not supported";
            }
            else
            {
                cellChange = "Supported";
            }
            formatData.AddField("Cell Change", cellChange);
            formatData.BeginIE("Reporting Duration", IeReportingDuration.GetValueText(ie.reportingDuration));
            IeReportingDuration.FormatIE(ie.reportingDuration, formatData, context);
            formatData.EndIE();
            if (ie.OptionalExtension != null)
            {
                //extension-addition
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        /// <summary>
        /// Returns the text value of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeTriggeredReportingCriteria"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeTriggeredReportingCriteria ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeTriggeredReportingCriteria"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeTriggeredReportingCriteria ie)
        {
            return "IeTriggeredReportingCriteria";
        }
    }
}
