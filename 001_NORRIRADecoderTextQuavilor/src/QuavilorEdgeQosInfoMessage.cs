namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.Quavilor.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// A static class containing the text decoder for the EDGE QOS Info
    /// </summary>
    [DisplayName("EDGE QOS Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.EdgeQosInfo)]
    public static class QuavilorEdgeQosInfoMessage
    {
        /// <summary>
        /// Formats this specific message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data being populated.</param>
        /// <param name="context">The context in which message was decoded.</param>
        private static void FormatMessage(Messages.Quavilor.QuavilorEdgeQosInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageIEMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Quavilor.QuavilorMessage", Assembly.GetExecutingAssembly());
                if (formatMessageIEMethod != null)
                {
                    formatMessageIEMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Method to invoke the formatting of QuavilorEdgeQosInfoMessage.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data context.</param>
        /// <param name="context">The context.</param>
        /// <returns>Return true if message was formatted.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.Quavilor.QuavilorEdgeQosInfoMessage msg = message as Messages.Quavilor.QuavilorEdgeQosInfoMessage;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
