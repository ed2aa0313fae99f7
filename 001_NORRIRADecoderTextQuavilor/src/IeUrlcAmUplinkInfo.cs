namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A static class containing the text decoder for the URLC_AM_UplinkInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUrlcAmUplinkInfo
    {
        /// <summary>
        /// Decodes and formats the URLC_AM_UplinkInfo information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data being populated.</param>
        /// <param name="context">The context in which information element was decoded.</param>
        public static void FormatIE(this Messages.Quavilor.IeUrlcAmUplinkInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RB ID", ie.RadioBearerId);
            formatData.AddField("RLC RESETs", ie.RlcResets);
            formatData.AddField("TX SDU", ie.TxSduBytes);
            formatData.AddField("TX PDU", ie.TxPduBytes);
            formatData.AddField("TX Data PDU", ie.TxDataPdus);
            formatData.AddField("ReTx Data PDU", ie.ReTxDataPdus);
            formatData.AddField("Nacked PDU", ie.NackedPdus);
            formatData.AddField("TX Control PDU", ie.TxControlPdus);
            formatData.AddField("TX Window Size", ie.TxWindowSize);
            formatData.AddField("Buffer Occupancy", ie.BufferOccupancy);
            formatData.AddField("Data PDUs to be ReTx", ie.DataPdus2ReTx);
            formatData.AddField("Data PDUs 3 ReTx", ie.DataPdus3ReTx);
            formatData.AddField("Data PDUs 4 ReTx", ie.DataPdus4ReTx);
            formatData.AddField("Data PDUs 5 ReTx", ie.DataPdus5ReTx);
            formatData.AddField("Data PDUs 6 ReTx", ie.DataPdus6ReTx);
            formatData.AddField("Data PDUs 7 ReTx", ie.DataPdus7ReTx);
            formatData.AddField("VT(S)", ie.Vts);
            formatData.AddField("VT(A)", ie.Vta);
            formatData.AddField("UL HFN", ie.UlHfn);
        }

        /// <summary>
        /// Gets the information element value text.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns string value of information element.</returns>
        public static string GetValueText(this Messages.Quavilor.IeUrlcAmUplinkInfo ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns name of information element.</returns>
        public static string GetName(this Messages.Quavilor.IeUrlcAmUplinkInfo ie)
        {
            return "URLC_AM_UplinkInfo";
        }
    }
}
