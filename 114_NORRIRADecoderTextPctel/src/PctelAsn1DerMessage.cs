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
    /// The PCTEL PCTELAsn1DerMessage formatter.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.None)]
    public static class PctelAsn1DerMessage
    {
        /// <summary>
        /// Formats the PCTEL ASN.1 DER message
        /// </summary>
        /// <param name="message">The PCTELAsn1DerMessage message that needs to be formatted</param>
        /// <param name="formatter">The PCTELAsn1DerMessage formatter data</param>
        /// <param name="context">Context of the PCTELAsn1DerMessage formatter</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pctel.PctelAsn1DerMessage message, FormatData formatter, TextDecoderContext context)
        {
            // The header is written only when decoding succeeds. On failure nothing is output, but
            // the Message overload still returns true for this type.
            if (message.TryDecodeMessage())
            {
                // Header fields are written by the header IE formatter, using the same formatter
                // and context.
                IePctelAsn1DerHeader.FormatIE(message.Header, formatter, context);
            }
        }

        /// <summary>
        /// Format handler for PCTEL ASN.1 DER message
        /// </summary>
        /// <param name="message">Message being decoded</param>
        /// <param name="formatter">Formatter data used to format the message</param>
        /// <param name="context">Text decoder context</param>
        /// <returns>Returns true if successfully formated</returns>      
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // The as-cast yields null for any other message type. The handler then returns false
            // without formatting, so another handler can claim the message.
            NORRIRA.Decoder.Messages.Pctel.PctelAsn1DerMessage messageInfo = message as NORRIRA.Decoder.Messages.Pctel.PctelAsn1DerMessage;

            if (messageInfo != null)
            {
                FormatMessage(messageInfo, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Creates a format handler for PCTEL ASN.1 DER message
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method group resolves against the delegate's signature, so the registered
            // handler is the overload that type-checks the input first.
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
