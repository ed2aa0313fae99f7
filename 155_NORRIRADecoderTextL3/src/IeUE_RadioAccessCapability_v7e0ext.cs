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
    //// UE_RadioAccessCapability_v7e0ext                                                    [IE]
    ////
    /// <summary>
    /// ASN.1 <i>UE_RadioAccessCapability_v7e0ext</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_v7e0ext
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeUE_RadioAccessCapability_v7e0ext"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v7e0ext ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalsupportForTwoDRXSchemesInPCH != null)
            {
                formatData.BeginIE("supportForTwoDRXSchemesInPCH: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForTwoDRXSchemesInPCH));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportForTwoDRXSchemesInPCH, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportEDPDCHPowerInterpolation != null)
            {
                formatData.BeginIE("supportEDPDCHPowerInterpolation: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportEDPDCHPowerInterpolation));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportEDPDCHPowerInterpolation, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Convert <see cref="IeUE_RadioAccessCapability_v7e0ext"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v7e0ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeUE_RadioAccessCapability_v7e0ext"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v7e0ext ie)
        {
            return "UE_RadioAccessCapability_v7e0ext";
        }
    }
}
