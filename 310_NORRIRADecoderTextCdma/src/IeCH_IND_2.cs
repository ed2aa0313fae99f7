namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;

    /// <summary>
    /// Implements the containing element IE formatting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCH_IND_2
    {
        /// <summary>
        /// Format as text.  This is the text decoder formatting
        /// of the Information Element (IE) into the specified output.
        /// </summary>
        /// <param name="ie">the IE values to format</param>
        /// <param name="formatData">Data used for formatting</param>
        /// <param name="context">The text decoder formatting context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CH_IND", string.Format("{0}, {1}", ie.CH_IND, CH_IND_2Table.Lookup(ie.CH_IND)));
        }

        /// <summary>
        /// Lookup a text value representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Lookup a field name: string representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the string name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_2 ie)
        {
            return "CH_IND_2";
        }
    }
}
