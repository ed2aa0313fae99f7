namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeNewInterFreqCell_LCR_v8a0ext inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCell_LCR_v8a0ext
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_LCR_v8a0ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalcellInfo_LCR_r8 != null)
            {
                formatData.BeginIE("cellInfo-LCR-r8", IeCellInfo_LCR_r8_ext.GetValueText(ie.OptionalcellInfo_LCR_r8));
                IeCellInfo_LCR_r8_ext.FormatIE(ie.OptionalcellInfo_LCR_r8, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_LCR_v8a0ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCell_LCR_v8a0ext ie)
        {
            return "NewInterFreqCell_LCR_v8a0ext";
        }
    }
}
