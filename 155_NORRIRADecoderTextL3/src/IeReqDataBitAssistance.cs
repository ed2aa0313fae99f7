namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeReqDataBitAssistance structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReqDataBitAssistance
    {
        /// <summary>
        /// Formats the specified IeReqDataBitAssistance using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeReqDataBitAssistance to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReqDataBitAssistance ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ganssSignalID", IeDGANSS_Sig_Id_Req.GetValueText(ie.ganssSignalID));
            IeDGANSS_Sig_Id_Req.FormatIE(ie.ganssSignalID, formatData, context);
            formatData.EndIE();

            formatData.AddField("ganssDataBitInterval", ie.ganssDataBitInterval);

            if (ie.OptionalganssSatelliteInfo != null)
            {
                string value = string.Empty;

                // varying array type = ganssSatelliteInfo
                // special rule - convert each element of sequence to a token
                if (ie.OptionalganssSatelliteInfo._sequence_1 != null)
                {
                    formatData.BeginArray("ganssSatelliteInfo", string.Empty);
                    foreach (byte _item in ie.OptionalganssSatelliteInfo._sequence_1)
                    {
                        value = string.Format("{0}", _item);
                        formatData.BeginArrayItem(value);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets the text string value of the specified IeReqDataBitAssistance.
        /// </summary>
        /// <param name="ie">
        /// The IeReqDataBitAssistance to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReqDataBitAssistance ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeReqDataBitAssistance.
        /// </summary>
        /// <param name="ie">
        /// The IeReqDataBitAssistance that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReqDataBitAssistance ie)
        {
            return "ReqDataBitAssistance";
        }
    }
}
