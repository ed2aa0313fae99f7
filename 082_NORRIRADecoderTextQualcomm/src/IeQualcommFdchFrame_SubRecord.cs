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
    /// Qualcomm.IeQualcommFdchFrame_SubRecord
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommFdchFrame_SubRecord
    {
        /// <summary>
        /// Format ie.
        /// </summary>
        /// <param name="ie">Ie.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFdchFrame_SubRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumScch", ie.NumScch);
            formatData.AddField("SCH0", ie.SCH0);
            formatData.AddField("DCCH", ie.DCCH);
            formatData.AddField("FCH", ie.FCH);
            formatData.AddField("RPICH", string.Format("{0}: {1}", ie.RPICH, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommFdchFrame_RPICHTable.Lookup(ie.RPICH)));
            formatData.AddField("NumFramesR18", ie.NumFrames);
            if (ie.OptionalFCH != null)
            {
                formatData.AddField("FOR_FCH_RC", ie.OptionalFCH.FOR_FCH_RC);
            }
            if (ie.OptionalDCCH != null)
            {
                formatData.AddField("FOR_DCCH_RC", ie.OptionalDCCH.FOR_DCCH_RC);
            }
            if (ie.OptionalSCH != null)
            {
                formatData.BeginIE(IeQualcommFdchFrame_SchInfo.GetName(ie.OptionalSCH.schInfo), IeQualcommFdchFrame_SchInfo.GetValueText(ie.OptionalSCH.schInfo));
                IeQualcommFdchFrame_SchInfo.FormatIE(ie.OptionalSCH.schInfo, formatData, context);
                formatData.EndIE();
                if (ie.OptionalSCH.FdchFrameInfo != null)
                {
                    formatData.BeginArray("FdchFrameInfo", string.Empty);
                    foreach (var item in ie.OptionalSCH.FdchFrameInfo)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IeQualcommFdchFrame_FdchFrameInfo_WithSCH.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalFdchFrameInfo != null)
            {
                formatData.BeginArray("FdchFrameInfo", string.Empty);
                foreach (var item in ie.OptionalFdchFrameInfo)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeQualcommFdchFrame_FdchFrameInfo_NoSCH.FormatIE(item, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFdchFrame_SubRecord ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFdchFrame_SubRecord ie)
        {
            return "Forward Dedicated Channel Frame";
        }
    }
}
