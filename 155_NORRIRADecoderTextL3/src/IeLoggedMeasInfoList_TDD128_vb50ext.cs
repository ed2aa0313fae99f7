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
    //// LoggedMeasInfoList_TDD128_vb50ext                                                   [IE]
    ////
    /// <summary>
    /// ASN.1 <i>LoggedMeasInfoList_TDD128_vb50ext</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInfoList_TDD128_vb50ext
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeLoggedMeasInfoList_TDD128_vb50ext"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_TDD128_vb50ext ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string item = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("LoggedMeasInfoList-TDD128-vb50ext", string.Empty);
                foreach (var item_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(item);
                    IeLoggedMeasInfo_TDD128_vb50ext.FormatIE(item_1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Convert <see cref="IeLoggedMeasInfoList_TDD128_vb50ext"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_TDD128_vb50ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeLoggedMeasInfoList_TDD128_vb50ext"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList_TDD128_vb50ext ie)
        {
            return "LoggedMeasInfoList_TDD128_vb50ext";
        }
    }
}
