namespace NORRIRA.Decoder.Text.Nokia
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// NokiaLegacyEprachUplink
    /// 
    /// Message Acronyms: nokmsg
    /// </summary>
    [Message(MessageIdentity.NokiaLegacyEprachUplink)]
    public static class NokiaLegacyEprachUplink
    {
        /// <summary>
        /// Formats the message. This overloading requires the message to be of the appropriate type to call this method.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Nokia.NokiaLegacyEprachUplink message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                formatter.AddField(ValueIds.NokiaLegacyEprachUplinkFrameNumber, message.FrameNumber);
                formatter.AddField(ValueIds.NokiaLegacyEprachUplinkBlockType, message.BlockType);
            }
        }

        /// <summary>
        /// Uses the basic message formatting method.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaLegacyEprachUplink typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaLegacyEprachUplink;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Creates the logging format method handler for MessageDictionary.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
