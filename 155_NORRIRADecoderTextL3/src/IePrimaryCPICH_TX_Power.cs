namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IePrimaryCPICH_TX_Power structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePrimaryCPICH_TX_Power
    {
        /// <summary>
        /// Formats the specified IePrimaryCPICH_TX_Power using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IePrimaryCPICH_TX_Power to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_TX_Power ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the text string value of the specified IePrimaryCPICH_TX_Power.
        /// </summary>
        /// <param name="ie">
        /// The IePrimaryCPICH_TX_Power to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_TX_Power ie)
        {
            string value = string.Empty;

            value = string.Format("{0}", ie.PrimaryCPICH_TX_Power);
            return value;
        }

        /// <summary>
        /// Gets the name of the specified IePrimaryCPICH_TX_Power.
        /// </summary>
        /// <param name="ie">
        /// The IePrimaryCPICH_TX_Power that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_TX_Power ie)
        {
            return "PrimaryCPICH_TX_Power";
        }
    }
}
