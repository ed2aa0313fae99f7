namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A static class containing the text decoder for the URLC_AM_DownlinkInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUrlcAmDownlinkInfo
    {
        /// <summary>
        /// Decodes and formats the URLC_AM_DownlinkInfo information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data being populated.</param>
        /// <param name="context">The context in which information element was decoded.</param>
        public static void FormatIE(this Messages.Quavilor.IeUrlcAmDownlinkInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RB ID", ie.RadioBearerId);
            formatData.AddField("RX PDU", ie.RxPduBytes);
            formatData.AddField("RX SDU", ie.RxSduBytes);
            formatData.AddField("TX Error PDU", ie.RxErrorPdus);
            formatData.AddField("RX Data PDU", ie.RxDataPdus);
            formatData.AddField("Control PDUs", ie.ControlPdus);
            formatData.AddField("Nacked PDUs", ie.NackedPdus);
            formatData.AddField("VR(R)", ie.Vrr);
            formatData.AddField("VR(H)", ie.Vrh);
            formatData.AddField("VR(MR)", ie.VrMr);
            formatData.AddField("DL HFN", ie.DlHfn);
        }

        /// <summary>
        /// Gets the information element value text.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns string value of information element.</returns>
        public static string GetValueText(this Messages.Quavilor.IeUrlcAmDownlinkInfo ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns name of information element.</returns>
        public static string GetName(this Messages.Quavilor.IeUrlcAmDownlinkInfo ie)
        {
            return "URLC_AM_DownlinkInfo";
        }
    }
}
