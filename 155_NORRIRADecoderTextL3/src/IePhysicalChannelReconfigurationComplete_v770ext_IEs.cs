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
    public static class IePhysicalChannelReconfigurationComplete_v770ext_IEs
    {
        /// <summary>
        /// Method for displaying the value parts of the IEs in the messages.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text code context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfigurationComplete_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalext_UL_TimingAdvance != null)
            {
                formatData.BeginIE("ext-UL-TimingAdvance", ie.Optionalext_UL_TimingAdvance.GetValueText());
                ie.Optionalext_UL_TimingAdvance.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldeferredMeasurementControlReading != null)
            {
                formatData.BeginIE("deferredMeasurementControlReading: true", ie.OptionaldeferredMeasurementControlReading.GetValueText());
                ie.OptionaldeferredMeasurementControlReading.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Method for getting the value text
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfigurationComplete_v770ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Method for getting the sequence name
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The sequence name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfigurationComplete_v770ext_IEs ie)
        {
            return "PhysicalChannelReconfigurationComplete_v770ext_IEs";
        }
    }
    #endregion
}
