namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeNewInterFreqCellSI_HCS_ECN0.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_HCS_ECN0
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeNewInterFreqCellSI_HCS_ECN0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalinterFreqCellID != null)
            {
                formatData.BeginIE("interFreqCellID", IeInterFreqCellID.GetValueText(ie.OptionalinterFreqCellID));
                IeInterFreqCellID.FormatIE(ie.OptionalinterFreqCellID, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("cellInfo", IeCellInfoSI_HCS_ECN0.GetValueText(ie.cellInfo));
            IeCellInfoSI_HCS_ECN0.FormatIE(ie.cellInfo, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeNewInterFreqCellSI_HCS_ECN0 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeNewInterFreqCellSI_HCS_ECN0 ie)
        {
            return "NewInterFreqCellSI_HCS_ECN0";
        }
    }
}
