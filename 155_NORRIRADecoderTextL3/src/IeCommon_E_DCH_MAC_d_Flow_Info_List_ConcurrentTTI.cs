namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;

    ////
    //// Common_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI                                     [IE]
    ////
    /// <summary>
    /// ASN.1 <i>Common_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string item = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("Common-E-DCH-MAC-d-Flow-Info-List-ConcurrentTTI", string.Empty);
                foreach (var item_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(item);
                    IeCommon_E_DCH_MAC_d_Flow_Info_ConcurrentTTI.FormatIE(item_1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Convert <see cref="IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI ie)
        {
            return "Common_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI";
        }
    }
}
