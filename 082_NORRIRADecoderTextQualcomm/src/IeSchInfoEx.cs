namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.Runtime.Versioning;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Qualcomm.IeSchInfoEx
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchInfoEx
    {
        /// <summary>
        /// Format ie.
        /// </summary>
        /// <param name="ie">Ie.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSchInfoEx ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("LinkType", string.Format("{0}: {1}", ie.LinkType, NORRIRA.Decoder.Text.Qualcomm.Tables.SchInfo_LinkTypeTable.Lookup(ie.LinkType)));
            formatData.AddField("SCH_ID", ie.SCH_ID);
            formatData.AddField("SCH_MUX_OPTION", string.Format("{0}: {1}", ie.SCH_MUX_OPTION, ie.SCH_MUX_OPTION));
            formatData.AddField("SCH_CODING_TYPE", string.Format("{0}: {1}", ie.SCH_CODING_TYPE, NORRIRA.Decoder.Text.Qualcomm.Tables.CodingTypeTable.Lookup(ie.SCH_CODING_TYPE)));
        }
        
        /// <summary>
        /// Gets the value text of the ie.
        /// </summary>
        /// <returns>
        /// The value text.
        /// </returns>
        /// <param name='ie'>
        /// The ie.
        /// </param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSchInfoEx ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of the ie.
        /// </summary>
        /// <returns>
        /// The name.
        /// </returns>
        /// <param name='ie'>
        /// The ie.
        /// </param>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSchInfoEx ie)
        {
            return "SCH Info";
        }
    }
}
