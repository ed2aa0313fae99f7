namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    ////
    //// UE_InternalMeasurement_r4                                                           [IE]
    ////
    /// <summary>
    /// ASN.1 <i>UE_InternalMeasurement_r4</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalMeasurement_r4
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeUE_InternalMeasurement_r4"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurement_r4 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.Optionalue_InternalMeasQuantity != null)
            {
                formatData.BeginIE("ue-InternalMeasQuantity", IeUE_InternalMeasQuantity.GetValueText(ie.Optionalue_InternalMeasQuantity));
                IeUE_InternalMeasQuantity.FormatIE(ie.Optionalue_InternalMeasQuantity, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalue_InternalReportingQuantity != null)
            {
                formatData.BeginIE("ue-InternalReportingQuantity", IeUE_InternalReportingQuantity_r4.GetValueText(ie.Optionalue_InternalReportingQuantity));
                IeUE_InternalReportingQuantity_r4.FormatIE(ie.Optionalue_InternalReportingQuantity, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("reportCriteria", IeUE_InternalReportCriteria.GetValueText(ie.reportCriteria));
            IeUE_InternalReportCriteria.FormatIE(ie.reportCriteria, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Convert <see cref="IeUE_InternalMeasurement_r4"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurement_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeUE_InternalMeasurement_r4"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasurement_r4 ie)
        {
            return "UE_InternalMeasurement_r4";
        }
    }
}
