// This is generated code.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// The text formatter for the IeQ_HsDecodeStatusSampleScchInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_HsDecodeStatusSampleScchInfo
    {
        /// <summary>
        /// Format the IE into the FormatData
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">The FormatData to format into.</param>
        /// <param name="context">The TextDecoderContext.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsDecodeStatusSampleScchInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("WinningScchIndex", ie.WinningScchIndex);
            formatData.AddField("HS_SCCHOrder", string.Format("{0} - {1}", ie.HS_SCCHOrder, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_HS_DecodeStatusSample_SCCH_OrderTable.Lookup(ie.HS_SCCHOrder)));
            formatData.AddField("HS_SCCHType", string.Format("{0} - {1}", ie.HS_SCCHType, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_HS_DecodeStatusSample_SCCH_TypeTable.Lookup(ie.HS_SCCHType)));
        }
        /// <summary>
        /// Get the Value as text.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The Value as text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsDecodeStatusSampleScchInfo ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get the Name as text.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsDecodeStatusSampleScchInfo ie)
        {
            return "Q_HS_DecodeStatusSample_SCCHInfoType";
        }
    }
}
