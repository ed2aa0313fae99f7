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
    public static class IeRadioBearerReconfiguration_v7g0ext_IEs
    {
        /// <summary>
        /// Method for displaying the value parts of the IEs in the messages.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text code context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v7g0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Method for getting the value text
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v7g0ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Method for getting the sequence name
        /// </summary>
        /// <param name="ie">The Ie object</param>
        /// <returns>The sequence name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v7g0ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v7g0ext_IEs";
        }
    }
    #endregion
}
