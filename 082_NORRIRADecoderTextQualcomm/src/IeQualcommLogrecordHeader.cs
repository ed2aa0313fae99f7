namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.Text;
    using Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using Tables;
    /// <summary>
    /// Provides GetName, GetValueText and FormatIE methods for IeQualcommLogrecordHeader
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLogrecordHeader 
    {
        /// <summary>
        /// Method used to format the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <param name="formatData">Output formatter object</param>
        /// <param name="context">General decoder context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLogrecordHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("LogCode", string.Format("0x{0:X4}", ie.LogCode));
            formatData.BeginIE("Timestamp", IeQualcommTimestamp.GetValueText(ie.Timestamp));
            IeQualcommTimestamp.FormatIE(ie.Timestamp, formatData, context);
            formatData.EndIE();
        }
        /// <summary>
        /// Method used to provide a simple description of the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>String with IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLogrecordHeader ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Used to get the name of the IE.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLogrecordHeader ie)
        {
            return "Qualcomm Signaling Preamble";
        }
    }
}
