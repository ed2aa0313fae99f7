namespace NORRIRA.Decoder.Text.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    /// <summary>
    /// Text Formatter for Message "Attribute Update Reject"
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Attribute Update Reject")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.EVDO_Stream3_AttributeUpdateReject)]
    public static class EvdoStream3AttributeUpdateReject
    {
        /// <summary>
        /// Text formatter/decoder for Message Attribute Update Reject
        /// </summary>
        /// <param name="message">Message to be text formatted</param>
        /// <param name="formatData">Collection of formatted data associated with this Message</param>
        /// <param name="context">Provides reference to Context object(s) that provide additional computation space</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream3AttributeUpdateReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Transaction ID", message.TransactionID);
            }
        }

        /// <summary>
        /// Text formatter/decoder for Message "Attribute Update Reject"
        /// </summary>
        /// <param name="message">Message to be text formatted</param>
        /// <param name="formatData">Collection of formatted data associated with this Message</param>
        /// <param name="context">Provides reference to Context object(s) that provide additional computation space</param>
        /// <returns>True when the message is handled by this method</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            var target = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream3AttributeUpdateReject;
            if ((target != null))
            {
                FormatMessage(target, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
