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
    //// UL_DPCHpowerControlInfoConcurrentTTI                                                [IE]
    ////
    /// <summary>
    /// ASN.1 <i>UL_DPCHpowerControlInfoConcurrentTTI</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCHpowerControlInfoConcurrentTTI
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeUL_DPCHpowerControlInfoConcurrentTTI"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUL_DPCHpowerControlInfoConcurrentTTI ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionaldeltaACK != null)
            {
                formatData.BeginIE("deltaACK", IeDeltaACK.GetValueText(ie.OptionaldeltaACK));
                IeDeltaACK.FormatIE(ie.OptionaldeltaACK, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaldeltaNACK != null)
            {
                formatData.BeginIE("deltaNACK", IeDeltaNACK.GetValueText(ie.OptionaldeltaNACK));
                IeDeltaNACK.FormatIE(ie.OptionaldeltaNACK, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalack_NACK_repetition_factor != null)
            {
                formatData.BeginIE("ack-NACK-repetition-factor", IeACK_NACK_repetitionFactor.GetValueText(ie.Optionalack_NACK_repetition_factor));
                IeACK_NACK_repetitionFactor.FormatIE(ie.Optionalack_NACK_repetition_factor, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Convert <see cref="IeUL_DPCHpowerControlInfoConcurrentTTI"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCHpowerControlInfoConcurrentTTI ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeUL_DPCHpowerControlInfoConcurrentTTI"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCHpowerControlInfoConcurrentTTI ie)
        {
            return "UL_DPCHpowerControlInfoConcurrentTTI";
        }
    }
}
