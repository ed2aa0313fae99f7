namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IePriorityLevelList inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePriorityLevelList
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePriorityLevelList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tempStr = string.Empty; // Used for formatting textual parts
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PriorityLevelList", string.Empty);
                NORRIRA.Decoder.Messages.L3.IePriorityLevel tempVar1;
                foreach (NORRIRA.Decoder.Messages.L3.IePriorityLevel tempLoopVar_tempVar1 in ie._sequence_1)
                {
                    tempVar1 = tempLoopVar_tempVar1;
                    formatData.BeginArrayItem(tempStr);
                    IePriorityLevel.FormatIE(tempVar1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePriorityLevelList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePriorityLevelList ie)
        {
            return "PriorityLevelList";
        }
    }
}
