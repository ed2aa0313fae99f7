namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    #region LteText

    /// <summary> Methods for displaying the  value parts of the IEs in the
    /// messages.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_NeighbouringCellSCCPCHList_r6
    {
        /// <summary>
        /// Method for displaying the value parts of the IEs in the messages.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text code context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCHList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string acceTaskName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-NeighbouringCellSCCPCHList-r6", string.Empty);
                foreach (var ie_sequence in ie._sequence_1)
                {
                    formatData.BeginArrayItem(acceTaskName);
                    ie_sequence.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Method for getting the value text
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCHList_r6 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Method for getting the sequence name
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The sequence name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCHList_r6 ie)
        {
            return "MBMS_NeighbouringCellSCCPCHList_r6";
        }
    }
    #endregion
}
