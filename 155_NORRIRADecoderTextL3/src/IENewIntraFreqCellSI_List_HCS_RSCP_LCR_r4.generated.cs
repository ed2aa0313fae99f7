namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            var tmpStr = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("NewIntraFreqCellSI-List-HCS-RSCP-LCR-r4", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tmpStr);
                    IeNewIntraFreqCellSI_HCS_RSCP_LCR_r4.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4 ie)
        {
            return "NewIntraFreqCellSI_List_HCS_RSCP_LCR_r4";
        }
    }
}
