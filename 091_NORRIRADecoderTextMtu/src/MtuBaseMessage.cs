namespace NORRIRA.Decoder.Text.Mtu
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using mr = NORRIRA.Decoder.Messages.Mtu;

    /// <summary>
    /// Provides static methods for the MTU Base Message
    /// </summary>
    [Message(MessageIdentity.MtuBaseMessage)]
    public static class MtuBaseMessage
    {
        /// <summary>
        /// Decodes the MTU Base Message
        /// </summary>
        /// <param name="message">The MTU Base Message to decode</param>
        /// <param name="formatter">The formatter to use to extract the decoded data</param>
        /// <param name="context">The decoding context</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not used right now, but signature must be this way")]
        public static void FormatMessage(this mr.MtuBaseMessage message, FormatData formatter, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Decodes the MTU BaseMessage
        /// </summary>
        /// <param name="message">The MTU BaseMessage to decode</param>
        /// <param name="formatter">The formatter to use to extract the decoded data</param>
        /// <param name="context">The decoding context</param>
        /// <returns>True if the message was decoded, False if the <see cref="FormatMessageHandler"/>
        /// for the given message type should be used</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool hasBeenDecoded = false;
            var s6Message = message as mr.MtuBaseMessage;

            if (s6Message != null)
            {
                s6Message.FormatMessage(formatter, context);
                hasBeenDecoded = true;   // strange compiler behavior, it generates code that has several breakpoint on "return false;" line, when there is a return statement in the "if".           
            }

            return hasBeenDecoded;
        }

        /// <summary>
        /// Creates the Format Message Handler
        /// </summary>
        /// <returns><see cref="FormatMessageHandler"/></returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }  
}
