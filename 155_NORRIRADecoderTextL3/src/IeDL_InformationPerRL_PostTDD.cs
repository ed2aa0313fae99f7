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
    //// DL_InformationPerRL_PostTDD                                                         [IE]
    ////
    /// <summary>
    /// ASN.1 <i>DL_InformationPerRL_PostTDD</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_PostTDD
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeDL_InformationPerRL_PostTDD"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostTDD ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_InfoPost.GetValueText(ie.primaryCCPCH_Info));
            IePrimaryCCPCH_InfoPost.FormatIE(ie.primaryCCPCH_Info, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_PostTDD.GetValueText(ie.dl_DPCH_InfoPerRL));
            IeDL_DPCH_InfoPerRL_PostTDD.FormatIE(ie.dl_DPCH_InfoPerRL, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Convert <see cref="IeDL_InformationPerRL_PostTDD"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostTDD ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeDL_InformationPerRL_PostTDD"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_PostTDD ie)
        {
            return "DL_InformationPerRL_PostTDD";
        }
    }
}
