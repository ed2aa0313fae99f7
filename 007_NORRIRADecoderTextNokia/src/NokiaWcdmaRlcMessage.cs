namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.Decoder.Text.Nokia.Tables;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Partial definition of the NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcMessage for text decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.NokiaWcdmaRlcMessageIdentity)]
    [DisplayName("WCDMA RLC Message")]
    public static class NokiaWcdmaRlcMessage
    {
        /// <summary>
        /// Formats a NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcMessage message into a string.
        /// </summary>
        /// <param name="message">
        /// The message to be formatted.
        /// </param>
        /// <param name="formatData">
        /// The output.
        /// </param>
        /// <param name="context">
        /// Associated context.
        /// </param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Tech.NokiaBandIndicatorFormatter", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.AddField("LI type", message.LI_type);
                formatData.AddField("mode", string.Format("{0} ({1})", message.mode, NokiaRlcReport_ModeTable.Lookup(message.mode)));
                formatData.AddField("Direction", string.Format("{0} ({1})", message.NokiaDirection, NokiaDirectionTable.Lookup(message.NokiaDirection)));
                formatData.AddField("pdu number of bits", message.pduNumberOfBits);
                StringBuilder builder = new StringBuilder();
                if ((message.pduData != null))
                {
                    var pduData = message.pduData;
                    foreach (byte item in pduData)
                    {
                        builder.Append(string.Format("{0:X2} ", item));
                    }
                }
                string value = builder.ToString();
                if ((message.pduData != null))
                {
                    formatData.BeginArray("PDU", value);
                    formatData.AddField("Data", value);
                    formatData.EndArray();
                }
                formatData.AddField("Radio Bearer Id", message.radioBearerId);
            }
        }
        
        /// <summary>
        /// Formats a generic NORRIRA.DataModel.Message into a string.
        /// </summary>
        /// <param name="message">
        /// The message to be formatted.
        /// </param>
        /// <param name="formatData">
        /// Tthe output.
        /// </param>
        /// <param name="context">
        /// Associated context.
        /// </param>
        /// <returns>
        /// True if this formatter can format the incoming message, otherwise false.
        /// </returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcMessage item = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRlcMessage);
            if ((item != null))
            {
                FormatMessage(item, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
