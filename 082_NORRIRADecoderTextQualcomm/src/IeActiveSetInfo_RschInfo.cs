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
    /// Qualcomm.IeActiveSetInfo_RschInfo
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetInfo_RschInfo
    {
        /// <summary>
        /// Format ie.
        /// </summary>
        /// <param name="ie">Ie.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetInfo_RschInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ACTIVE", ie.ACTIVE);
            if (ie.OptionalACTIVE != null)
            {
                formatData.AddField("RATE", string.Format("{0}: {1}", ie.OptionalACTIVE.RATE, NORRIRA.Decoder.Text.Qualcomm.Tables.SchRateTable.Lookup(ie.OptionalACTIVE.RATE)));
                formatData.AddField("WALSH_ID", ie.OptionalACTIVE.WALSH_ID);
            }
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetInfo_RschInfo ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeActiveSetInfo_RschInfo ie)
        {
            return "Active Set Info";
        }
    }
}
