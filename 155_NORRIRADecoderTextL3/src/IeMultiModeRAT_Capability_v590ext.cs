namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeMultiModeRAT_Capability_v590ext inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiModeRAT_Capability_v590ext
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v590ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string valStr = string.Empty; // Used for formatting textual parts
            if (ie.supportOfUTRAN_ToGERAN_NACC == (int)NORRIRA.Decoder.Framework.FalseTrue.False)
            {
                valStr = "False";
            }
            else
            {
                valStr = "True";
            }
            formatData.AddField("supportOfUTRAN-ToGERAN-NACC", valStr);
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v590ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiModeRAT_Capability_v590ext ie)
        {
            return "MultiModeRAT_Capability_v590ext";
        }
    }
}
