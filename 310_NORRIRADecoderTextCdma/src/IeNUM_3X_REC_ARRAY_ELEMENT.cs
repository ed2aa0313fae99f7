namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    /// <summary>
    /// Implements the containing element IE formatting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNUM_3X_REC_ARRAY_ELEMENT
    {
        /// <summary>
        /// Format as text.  This is the text decoder formatting
        /// of the Information Element (IE) into the specified output.
        /// </summary>
        /// <param name="ie">the IE values to format</param>
        /// <param name="formatData">Data used for formatting</param>
        /// <param name="context">The text decoder formatting context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeNUM_3X_REC_ARRAY_ELEMENT ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SCCL_INDEX", ie.SCCL_INDEX);
            formatData.BeginIE(ie._3X_NUM_SUP_SHO_ARRAY.GetName(), ie._3X_NUM_SUP_SHO_ARRAY.GetValueText());
            ie._3X_NUM_SUP_SHO_ARRAY.FormatIE(formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Lookup a text value representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeNUM_3X_REC_ARRAY_ELEMENT ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Lookup a field name: string representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the string name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeNUM_3X_REC_ARRAY_ELEMENT ie)
        {
            return "NUM_3X_REC_ARRAY_ELEMENT";
        }
    }
}
