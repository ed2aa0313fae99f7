namespace NORRIRA.Decoder.Text.Data
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Streaming Report
    /// </summary>
    [DisplayName("Streaming Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.StreamingReport)]
    public static class StreamingReport
    {
        
        /// <summary>
        /// Formats "Streaming Report"  as text.
        /// </summary>
        /// <param name="message">Content</param>
        /// <param name="formatData">Text format data</param>
        /// <param name="context">Text decoding context.</param>
        /// <remarks>This method is used by the framework.</remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.StreamingReport message, FormatData formatData, TextDecoderContext context)
        {
            if ((message.TryDecodeMessage() == false))
            {
                return ;
            }
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.StreamingReport", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null))
            {
                formatMessageMethod.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
            }
            if ((message.OptionaltotalEncodningRate != null))
            {
                NORRIRA.Decoder.Text.Data.IeTotalEncodningRate.FormatIE(message.OptionaltotalEncodningRate, formatData, context);
            }
            if ((message.OptionalratioTotRebufTime != null))
            {
                NORRIRA.Decoder.Text.Data.IeRatioTotRebufTime.FormatIE(message.OptionalratioTotRebufTime, formatData, context);
            }
            if ((message.OptionalratioInitBufTime != null))
            {
                NORRIRA.Decoder.Text.Data.IeRatioInitBufTime.FormatIE(message.OptionalratioInitBufTime, formatData, context);
            }
            if ((message.OptionalratioRebufTimeClipLenght != null))
            {
                NORRIRA.Decoder.Text.Data.IeRatioRebufTimeClipLenght.FormatIE(message.OptionalratioRebufTimeClipLenght, formatData, context);
            }
            if ((message.OptionalratioMeanPacketLoss != null))
            {
                NORRIRA.Decoder.Text.Data.IeRatioMeanPacketLoss.FormatIE(message.OptionalratioMeanPacketLoss, formatData, context);
            }
        }
        
        /// <summary>
        /// The method formats the input message, if the message type is decoded by this static class.
        /// </summary>
        /// <param name="message">Content</param>
        /// <param name="formatData">Text format data</param>
        /// <param name="context">Text decoding context.</param>
        /// <returns>true, if the message is formated, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormated = false;
            if ((message is NORRIRA.Decoder.Messages.Data.StreamingReport))
            {
                NORRIRA.Decoder.Messages.Data.StreamingReport senderMessage = ((NORRIRA.Decoder.Messages.Data.StreamingReport)(message));
                FormatMessage(senderMessage, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
