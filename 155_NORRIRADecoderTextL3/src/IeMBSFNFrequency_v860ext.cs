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
    //// MBSFNFrequency_v860ext                                                              [IE]
    ////
    /// <summary>
    /// ASN.1 <i>MBSFNFrequency_v860ext</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFNFrequency_v860ext
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeMBSFNFrequency_v860ext"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequency_v860ext ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.Optionalimb_Indication != null)
            {
                formatData.BeginIE("imb-Indication: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalimb_Indication));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalimb_Indication, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Convert <see cref="IeMBSFNFrequency_v860ext"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequency_v860ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeMBSFNFrequency_v860ext"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFNFrequency_v860ext ie)
        {
            return "MBSFNFrequency_v860ext";
        }
    }
}
