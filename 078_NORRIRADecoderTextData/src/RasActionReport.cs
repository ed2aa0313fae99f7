namespace NORRIRA.Decoder.Text.Data
{
    using System;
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
    /// RAS Action Report
    /// </summary>
    [DisplayName("RAS Action Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.RasActionReport)]
    public static class RasActionReport
    {
        
        /// <summary>
        /// Formats "RAS Action Report"  as text.
        /// </summary>
        /// <param name="message">Content</param>
        /// <param name="formatData">Text format data</param>
        /// <param name="context">Text decoding context.</param>
        /// <remarks>This method is used by the framework.</remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.RasActionReport message, FormatData formatData, TextDecoderContext context)
        {
            if ((message.TryDecodeMessage() == false))
            {
                return ;
            }
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.RasActionReport", Assembly.GetExecutingAssembly());
            if ((formatMessageMethod != null))
            {
                formatMessageMethod.Invoke(null, new object[] {
                            message,
                            formatData,
                            context});
            }
            if ((message.OptionalrasAction != null))
            {
                NORRIRA.Decoder.Text.Data.IeRasAction.FormatIE(message.OptionalrasAction, formatData, context);
            }
            if ((message.OptionalphonebookEntry != null))
            {
                NORRIRA.Decoder.Text.Data.IePhonebookEntry.FormatIE(message.OptionalphonebookEntry, formatData, context);
            }
            if ((message.OptionalnumberDialled != null))
            {
                NORRIRA.Decoder.Text.Data.IeDataNumberDialled.FormatIE(message.OptionalnumberDialled, formatData, context);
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
            if ((message is NORRIRA.Decoder.Messages.Data.RasActionReport))
            {
                NORRIRA.Decoder.Messages.Data.RasActionReport senderMessage = ((NORRIRA.Decoder.Messages.Data.RasActionReport)(message));
                FormatMessage(senderMessage, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
