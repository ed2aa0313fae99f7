namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    
    
    [MessageAttribute(MessageIdentity.TupWcdmaRlcStatusReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC Status Report")]
    public static class RlcStatusReport
    {
        #region RLC Status Report for TUP_WCDMA
        /// <summary>
        /// This function formats a message of type RLC Status Report.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Response format.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.RlcStatusReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExternalMessageMethod = TextUtility.GetFormatMessageMethod("ExtendedFormatMessage", Assembly.GetExecutingAssembly());
                if (formatExternalMessageMethod != null)
                {
                    formatExternalMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string arrayName = string.Empty;
                if (message.RadioBearers != null)
                {
                    formatData.BeginArray("Radio Bearers", string.Empty);
                    foreach(NORRIRA.Decoder.Messages.Tup.RlcStatusReport.RadioBearersElement element in message.RadioBearers)
                    {
                        formatData.BeginArrayItem(arrayName);
                        formatData.AddField("Radio Bearer Identity", element.RadioBearerIdentity);
                        formatData.AddField("Number Of Transmitted AMD PDU", element.NumberOfTransmittedAmdPdu);
                        formatData.AddField("Number Of Received AMD PDU", element.NumberOfReceivedAmdPdu);
                        formatData.AddField("Number Of Retransmitted AMD PDU", element.NumberOfRetransmittedAmdPdu);
                        formatData.AddField("Number Of Discards TX PDU", element.NumberOfDiscardsTxPdu);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        #endregion
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.RlcStatusReport msg = message as NORRIRA.Decoder.Messages.Tup.RlcStatusReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
