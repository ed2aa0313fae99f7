namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Partial definition of the NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentXidReqFrameData for
    /// text decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.NokiaCnCsdSentXidReqFrameDataIdentity)]
    [DisplayName("CN CSD Sent XID Req Frame Data")]
    public static class NokiaCnCsdSentXidReqFrameData
    {
        /// <summary>
        /// Formats a NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentXidReqFrameData message into a
        /// string.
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentXidReqFrameData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaCnCsdSentXidReqFrameData", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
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
            NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentXidReqFrameData item = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentXidReqFrameData);
            if ((item != null))
            {
                FormatMessage(item, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
