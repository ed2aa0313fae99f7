namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeLLC_Header_IFrame.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLLC_Header_IFrame
    {
        /// <summary>
        /// Extension method to format IeLLC_Header_IFrame to fields.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_IFrame to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_IFrame ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Acknowledgement Request (A)", string.Format("({0}) {1}", ie.AckRequest, NORRIRA.Decoder.Text.L3.Tables.LLC_ACKBITTable.Lookup(ie.AckRequest)));

            formatData.AddField("Send Sequence Number (N(S))", ie.SendSeqNumber);

            formatData.AddField("Receive Sequence Number (N(R))", ie.ReceiveSeqNumber);

            formatData.AddField("Supervisory Function", string.Format("({0}) {1}", ie.SupervisoryFunction, NORRIRA.Decoder.Text.L3.Tables.LLC_SupervisoryFunctionTable.Lookup(ie.SupervisoryFunction)));
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_IFrame to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_IFrame ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeLLC_Header_IFrame to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLLC_Header_IFrame ie)
        {
            return "I Frame Control Field";
        }
    }
}
