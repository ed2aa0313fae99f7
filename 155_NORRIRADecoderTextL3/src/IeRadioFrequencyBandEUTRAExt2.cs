namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeRadioFrequencyBandEUTRAExt2 structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioFrequencyBandEUTRAExt2
    {
        /// <summary>
        /// Formats the specified IeRadioFrequencyBandEUTRAExt2 using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeRadioFrequencyBandEUTRAExt2 to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandEUTRAExt2 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the text string value of the specified IeRadioFrequencyBandEUTRAExt2.
        /// </summary>
        /// <param name="ie">
        /// The IeRadioFrequencyBandEUTRAExt2 to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandEUTRAExt2 ie)
        {
            string value = string.Empty;

            value = string.Format("{0}", ie.RadioFrequencyBandEUTRAExt2);
            return value;
        }

        /// <summary>
        /// Gets the name of the specified IeRadioFrequencyBandEUTRAExt2.
        /// </summary>
        /// <param name="ie">
        /// The IeRadioFrequencyBandEUTRAExt2 that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioFrequencyBandEUTRAExt2 ie)
        {
            return "RadioFrequencyBandEUTRAExt2";
        }
    }
}
