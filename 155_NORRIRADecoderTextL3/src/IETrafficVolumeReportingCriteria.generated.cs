namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeTrafficVolumeReportingCriteria.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrafficVolumeReportingCriteria
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeTrafficVolumeReportingCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltransChCriteriaList != null)
            {
                formatData.BeginIE("transChCriteriaList", IeTransChCriteriaList.GetValueText(ie.OptionaltransChCriteriaList));
                IeTransChCriteriaList.FormatIE(ie.OptionaltransChCriteriaList, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeTrafficVolumeReportingCriteria ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeTrafficVolumeReportingCriteria ie)
        {
            return "TrafficVolumeReportingCriteria";
        }
    }
}
