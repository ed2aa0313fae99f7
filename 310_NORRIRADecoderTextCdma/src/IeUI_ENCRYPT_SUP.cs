namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    /// <summary>
    /// Implements the containing element IE formatting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUI_ENCRYPT_SUP
    {
        /// <summary>
        /// Format as text.  This is the text decoder formatting
        /// of the Information Element (IE) into the specified output.
        /// </summary>
        /// <param name="ie">the IE values to format</param>
        /// <param name="formatData">Data used for formatting</param>
        /// <param name="context">The text decoder formatting context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeUI_ENCRYPT_SUP ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ORYX", ie.ORYX);
            formatData.AddField("REA", ie.REA);
            formatData.AddField("RESERVED", ie.RESERVED);
        }

        /// <summary>
        /// Lookup a text value representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeUI_ENCRYPT_SUP ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Lookup a field name: string representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the string name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeUI_ENCRYPT_SUP ie)
        {
            return "UI_ENCRYPT_SUP";
        }
    }
}
