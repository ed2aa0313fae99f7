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
    /// Qualcomm.IeQualcommRdchFrame_SubRecord
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommRdchFrame_SubRecord
    {
        /// <summary>
        /// Format ie.
        /// </summary>
        /// <param name="ie">Ie.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_SubRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumScch", ie.NumScch);
            formatData.AddField("SCH0", ie.SCH0);
            formatData.AddField("DCCH", ie.DCCH);
            formatData.AddField("FCH", ie.FCH);
            formatData.AddField("RPICH", ie.RPICH);
            formatData.AddField("NumFrames", ie.NumFrames);
            if (ie.OptionalFCH != null)
            {
                formatData.AddField("REV_FCH_RC", ie.OptionalFCH.REV_FCH_RC);
                formatData.AddField("FchGating", ie.OptionalFCH.FchGating);
            }
            if (ie.OptionalDCCH != null)
            {
                formatData.AddField("REV_DCCH_RC", ie.OptionalDCCH.REV_DCCH_RC);
            }
            if (ie.OptionalSCH != null)
            {
                IeQualcommRdchFrame_SchTag.FormatIE(ie.OptionalSCH, formatData, context);
            }
            if (ie.RdchFrames != null)
            {
                formatData.BeginArray("RdchFrames", string.Empty);
                foreach (var item in ie.RdchFrames)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeQualcommRdchFrame_RdchFrameInfo.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_SubRecord ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_SubRecord ie)
        {
            return "Reverse Dedicated Channel Frame";
        }
    }
}
