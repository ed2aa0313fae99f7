namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A static class containing the text decoder for the URLC_UplinkUmInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUrlcUplinkUmInfo
    {
        /// <summary>
        /// Decodes and formats the URLC_UplinkUmInfo information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data being populated.</param>
        /// <param name="context">The context in which information element was decoded.</param>
        public static void FormatIE(this Messages.Quavilor.IeUrlcUplinkUmInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Upper Layer COMP", ie.UpperLayerComp);
            formatData.AddField("TX SDU", ie.TxSduBytes);
            formatData.AddField("TX PDU", ie.TxPduBytes);
            formatData.AddField("TX Data PDU", ie.TxDataPdus);
            formatData.AddField("VT(US)", ie.VtUs);
        }

        /// <summary>
        /// Gets the information element value text.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns string value of information element.</returns>
        public static string GetValueText(this Messages.Quavilor.IeUrlcUplinkUmInfo ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns name of information element.</returns>
        public static string GetName(this Messages.Quavilor.IeUrlcUplinkUmInfo ie)
        {
            return "URLC_UplinkUmInfo";
        }
    }
}
