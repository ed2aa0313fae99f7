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
    //// RB_WithPDCP_InfoList                                                                [IE]
    ////
    /// <summary>
    /// ASN.1 <i>RB_WithPDCP_InfoList</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_WithPDCP_InfoList
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeRB_WithPDCP_InfoList"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeRB_WithPDCP_InfoList ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string item = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("RB-WithPDCP-InfoList", string.Empty);
                foreach (var item_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(item);
                    IeRB_WithPDCP_Info.FormatIE(item_1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Convert <see cref="IeRB_WithPDCP_InfoList"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_WithPDCP_InfoList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeRB_WithPDCP_InfoList"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_WithPDCP_InfoList ie)
        {
            return "RB_WithPDCP_InfoList";
        }
    }
}
