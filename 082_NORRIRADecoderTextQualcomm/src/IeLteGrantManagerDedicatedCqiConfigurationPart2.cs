using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Linq;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// IeLteGrantManagerDedicatedCqiConfigurationPart2 module entity formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteGrantManagerDedicatedCqiConfigurationPart2
    {
        /// <summary>
        /// Formats the specified IE into the FormatData object.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedCqiConfigurationPart2 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((null != ie.OptionalCqiReportingModeAperiodic))
                formatData.AddField("OptionalCqiReportingModeAperiodic", string.Format("{0}", ie.OptionalCqiReportingModeAperiodic));
            formatData.AddField("NominalPdschRsEpreOffset", ie.NominalPdschRsEpreOffset);
            {
                string tmp;
                if (ie.CqiReportingPeriodicPresent == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", PresentBitTable.Lookup(ie.CqiReportingPeriodicPresent));
                formatData.AddField("CqiReportingPeriodicPresent", tmp);
            }
            {
                string tmp;
                if (ie.CqiReportingPeriodicEnable == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", ie.CqiReportingPeriodicEnable);
                formatData.AddField("CqiReportingPeriodicEnable", tmp);
            }
            {
                string tmp;
                if (ie.CqiFormatIndicator == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", CqiFormatIndicatorTable.Lookup(ie.CqiFormatIndicator));
                formatData.AddField("CqiFormatIndicator", tmp);
            }
            formatData.AddField("SimultaneousAckNackAndCqi", string.Format("{0}", AllowedBitTable.Lookup(ie.SimultaneousAckNackAndCqi)));
            formatData.AddField("CqiPucchResourceIndex", ie.CqiPucchResourceIndex);
            formatData.AddField("RiConfigIndex", ie.RiConfigIndex);
        }

        /// <summary>
        /// Returns a formatted string representation of an IE.
        /// </summary>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedCqiConfigurationPart2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the IE.
        /// </summary>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedCqiConfigurationPart2 ie)
        {
            return "IeLteGrantManagerDedicatedCqiConfigurationPart2";
        }
    } //end of IeLteGrantManagerDedicatedCqiConfigurationPart2 class
} //end of NORRIRA.Decoder.Text.Qualcomm namespace
