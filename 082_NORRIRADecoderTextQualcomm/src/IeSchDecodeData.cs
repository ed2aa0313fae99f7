namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    /// <summary>
    /// SCH_ Decode Info
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchDecodeData
    {
        /// <summary>
        /// Format an IeSchDecodeData object
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <param name=formatData>The format data</param>
        /// <param name=context>The context</param>
        public static void FormatIE(this Messages.Qualcomm.IeSchDecodeData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("T1", ie.T1);
            formatData.AddField("T2", ie.T2);
            formatData.AddField("T3", ie.T3);
            NORRIRA.Decoder.Text.L3.IeGsmBsic_6bit.FormatIE(ie.Bsic, formatData, context);
        }

        /// <summary>
        /// Get the text for the Value portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Value text; empty if none</returns>
        public static string GetValueText(this Messages.Qualcomm.IeSchDecodeData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the name portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Name text; empty if none</returns>
        public static string GetName(this Messages.Qualcomm.IeSchDecodeData ie)
        {
            return "SCH Decode Information";
        }
    }
}
