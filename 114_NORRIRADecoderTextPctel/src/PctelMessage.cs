namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// PCTEL Message Format class
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.None)]
    public static class PctelMessage
    {
        /// <summary>
        /// Formats a PCTEL message
        /// </summary>
        /// <param name="message">PCTEL message</param>
        /// <param name="formatter">format data</param>
        /// <param name="context">context</param>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pctel.PctelMessage message, FormatData formatter, TextDecoderContext context)
        {
            // The header is formatted only after a successful decode. A message that fails to
            // decode produces no text, yet is still reported as handled.
            if (message.TryDecodeMessage())
            {
                // Header output is delegated to the header IE formatter.
                IePctelHeader.FormatIE(message.Header, formatter, context);
            }
        }

        /// <summary>
        /// Formats the PCTEL message
        /// </summary>
        /// <param name="message">Message being decoded</param>
        /// <param name="formatter">Formatter data used to format the message</param>
        /// <param name="context">Text decoder context </param>
        /// <returns>Returns true if successfully formated.</returns>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // A null from this cast means the message is not a PCTEL message. The method returns
            // false so the framework can try other handlers.
            NORRIRA.Decoder.Messages.Pctel.PctelMessage messageInfo = message as NORRIRA.Decoder.Messages.Pctel.PctelMessage;

            if (messageInfo != null)
            {
                FormatMessage(messageInfo, formatter, context);
                // True means the type matched, not that decoding succeeded.
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Create format handler for the PCTEL message
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The delegate binds to the overload whose signature matches the framework's handler
            // type.
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
