using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Linq;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// IeLteGrantManagerDedicatedCqiConfigurationPart1 module entity formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteGrantManagerDedicatedCqiConfigurationPart1
    {
        /// <summary>
        /// Formats the specified IE into the FormatData object.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedCqiConfigurationPart1 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            {
                string tmp;
                if (ie.CqiEnable == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", ie.CqiEnable);
                formatData.AddField("CqiEnable", tmp);
            }
            if ((null != ie.OptionalCqiReportingAperiodicPresent))
                formatData.AddField("CqiReportingAperiodicPresent", string.Format("{0}", PresentBitTable.Lookup(ie.OptionalCqiReportingAperiodicPresent.Value)));
        }

        /// <summary>
        /// Returns a formatted string representation of an IE.
        /// </summary>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedCqiConfigurationPart1 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the IE.
        /// </summary>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGrantManagerDedicatedCqiConfigurationPart1 ie)
        {
            return "IeLteGrantManagerDedicatedCqiConfigurationPart1";
        }
    } //end of IeLteGrantManagerDedicatedCqiConfigurationPart1 class
} //end of NORRIRA.Decoder.Text.Qualcomm namespace
