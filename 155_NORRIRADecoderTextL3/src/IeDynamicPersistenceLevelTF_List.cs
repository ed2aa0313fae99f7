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
    //// DynamicPersistenceLevelTF_List                                                      [IE]
    ////
    /// <summary>
    /// ASN.1 <i>DynamicPersistenceLevelTF_List</i> message formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDynamicPersistenceLevelTF_List
    {
        /// <summary>
        /// Populate <see cref="FormatData"/> based on this <see cref="IeDynamicPersistenceLevelTF_List"/> instance
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <param name="formatData">The information to format</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeDynamicPersistenceLevelTF_List ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            string item = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DynamicPersistenceLevelTF-List", string.Empty);
                foreach (var item_1 in ie._sequence_1)
                {
                    item = string.Format("{0}", item_1.DynamicPersistenceLevel);
                    formatData.BeginArrayItem(item);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Convert <see cref="IeDynamicPersistenceLevelTF_List"/> into a <see cref="String"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The <see cref="String"/> representation of the message contents</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDynamicPersistenceLevelTF_List ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the constant IE name for <see cref="IeDynamicPersistenceLevelTF_List"/>
        /// </summary>
        /// <param name="ie">The message or IE to be formatted</param>
        /// <returns>The name of the IE as defined in the ASN.1 source</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDynamicPersistenceLevelTF_List ie)
        {
            return "DynamicPersistenceLevelTF_List";
        }
    }
}
