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
    /// NDIS Report
    /// </summary>
    [DisplayName("NDIS Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.NdisReport)]
    public static class NdisReport
    {
        
        /// <summary>
        /// Formats "NDIS Report"  as text.
        /// </summary>
        /// <param name="message">Content</param>
        /// <param name="formatData">Text format data</param>
        /// <param name="context">Text decoding context.</param>
        /// <remarks>This method is used by the framework.</remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.NdisReport message, FormatData formatData, TextDecoderContext context)
        {
            if ((message.TryDecodeMessage() == false))
            {
                return ;
            }
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.NdisReport", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null))
            {
                formatMessageMethod.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
            }
            if ((message.OptionalipAddressV4 != null))
            {
                NORRIRA.Decoder.Text.Data.IeIpAddressV4.FormatIE(message.OptionalipAddressV4, formatData, context);
            }
            if ((message.OptionalconnectionDuration != null))
            {
                NORRIRA.Decoder.Text.Data.IeConnectionDuration.FormatIE(message.OptionalconnectionDuration, formatData, context);
            }
            if ((message.OptionalrasBytesSent != null))
            {
                NORRIRA.Decoder.Text.Data.IeRasBytesSent.FormatIE(message.OptionalrasBytesSent, formatData, context);
            }
            if ((message.OptionalrasBytesReceived != null))
            {
                NORRIRA.Decoder.Text.Data.IeRasBytesReceived.FormatIE(message.OptionalrasBytesReceived, formatData, context);
            }
            if ((message.OptionalrasCurrentThroughputUl != null))
            {
                NORRIRA.Decoder.Text.Data.IeRasCurrentThroughputUl.FormatIE(message.OptionalrasCurrentThroughputUl, formatData, context);
            }
            if ((message.OptionalrasCurrentThroughputDl != null))
            {
                NORRIRA.Decoder.Text.Data.IeRasCurrentThroughputDl.FormatIE(message.OptionalrasCurrentThroughputDl, formatData, context);
            }
            if ((message.OptionaldataConnectionType != null))
            {
                NORRIRA.Decoder.Text.Data.IeDataConnectionType.FormatIE(message.OptionaldataConnectionType, formatData, context);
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
            if ((message is NORRIRA.Decoder.Messages.Data.NdisReport))
            {
                NORRIRA.Decoder.Messages.Data.NdisReport senderMessage = ((NORRIRA.Decoder.Messages.Data.NdisReport)(message));
                FormatMessage(senderMessage, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
