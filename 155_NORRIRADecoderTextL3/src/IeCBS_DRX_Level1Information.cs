namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeCBS_DRX_Level1Information inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCBS_DRX_Level1Information
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCBS_DRX_Level1Information ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("ctch-AllocationPeriod", ie.ctch_AllocationPeriod);
            formatData.AddField("cbs-FrameOffset", ie.cbs_FrameOffset);
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCBS_DRX_Level1Information ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCBS_DRX_Level1Information ie)
        {
            return "CBS_DRX_Level1Information";
        }
    }
}
