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
    /// Session Start Report
    /// </summary>
    [DisplayName("Session Start Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.SessionStartReport)]
    public static class SessionStartReport
    {
        
        /// <summary>
        /// Formats "Session Start Report"  as text.
        /// </summary>
        /// <param name="message">Content</param>
        /// <param name="formatData">Text format data</param>
        /// <param name="context">Text decoding context.</param>
        /// <remarks>This method is used by the framework.</remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.SessionStartReport message, FormatData formatData, TextDecoderContext context)
        {
            if ((message.TryDecodeMessage() == false))
            {
                return ;
            }
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.SessionStartReport", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null))
            {
                formatMessageMethod.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
            }
            if ((message.OptionalsessionInformation != null))
            {
                NORRIRA.Decoder.Text.Data.IeSessionInformation.FormatIE(message.OptionalsessionInformation, formatData, context);
            }
            if ((message.OptionalsessionTimeout != null))
            {
                NORRIRA.Decoder.Text.Data.IeSessionTimeout.FormatIE(message.OptionalsessionTimeout, formatData, context);
            }
            if ((message.OptionalsessionType != null))
            {
                NORRIRA.Decoder.Text.Data.IeSessionType.FormatIE(message.OptionalsessionType, formatData, context);
            }
            if ((message.OptionalserverName != null))
            {
                NORRIRA.Decoder.Text.Data.IeServerName.FormatIE(message.OptionalserverName, formatData, context);
            }
            if ((message.Optionalfilename != null))
            {
                NORRIRA.Decoder.Text.Data.IeFilename.FormatIE(message.Optionalfilename, formatData, context);
            }
            if ((message.OptionalwapProtocolVersion != null))
            {
                NORRIRA.Decoder.Text.Data.IeWapProtocolVersion.FormatIE(message.OptionalwapProtocolVersion, formatData, context);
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
            if ((message is NORRIRA.Decoder.Messages.Data.SessionStartReport))
            {
                NORRIRA.Decoder.Messages.Data.SessionStartReport senderMessage = ((NORRIRA.Decoder.Messages.Data.SessionStartReport)(message));
                FormatMessage(senderMessage, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
