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
    /// Partial definition of the
    /// NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentRemapFrameData for text decoding.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.NokiaCnCsdSentRemapFrameDataIdentity)]
    [DisplayName("CN CSD Sent Remap Frame Data")]
    public static class NokiaCnCsdSentRemapFrameData
    {
        /// <summary>
        /// Formats a NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentRemapFrameData message into a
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
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentRemapFrameData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Nokia.Internal.InternalNokiaCnCsdSentRemapFrameData", Assembly.GetExecutingAssembly());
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
            NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentRemapFrameData item = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdSentRemapFrameData);
            if ((item != null))
            {
                FormatMessage(item, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
