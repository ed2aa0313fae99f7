namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A static class containing the text decoder for the Quavilor_BCD_32_PLMN_Identity
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQuavilorBcd32PlmnIdentity
    {
        /// <summary>
        /// Decodes and formats the Quavilor_BCD_32_PLMN_Identity information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data being populated.</param>
        /// <param name="context">The context in which information element was decoded.</param>
        public static void FormatIE(this Messages.Quavilor.IeQuavilorBcd32PlmnIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("GALSAREN", string.Format("{0}", ie.Galsaren));
            formatData.AddField("MNC", string.Format("{0}", ie.Mnc));
        }

        /// <summary>
        /// Gets the information element value text.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns string value of information element.</returns>
        public static string GetValueText(this Messages.Quavilor.IeQuavilorBcd32PlmnIdentity ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns name of information element.</returns>
        public static string GetName(this Messages.Quavilor.IeQuavilorBcd32PlmnIdentity ie)
        {
            return "Quavilor_BCD_32_PLMN_Identity";
        }
    }
}
