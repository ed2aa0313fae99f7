namespace NORRIRA.Decoder.Text.Garterio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Garterio;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.GarterioMessage)]
    public static class GarterioMessage
    {
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Garterio.GarterioMessage message, FormatData formatter, TextDecoderContext context)
        {
            message.TryDecodeMessage();
        }

        /// <summary>
        /// Formats the Garterio message
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatter">The object used to format the message</param>
        /// <param name="context">Context reference</param>
        /// <returns><c>true</c> if the message is a GarterioMessage; <c>false</c> otherwise</returns>
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            Boolean result = false;

            NORRIRA.Decoder.Messages.Garterio.GarterioMessage garterioMessage = message as NORRIRA.Decoder.Messages.Garterio.GarterioMessage;

            if (garterioMessage != null)
            {
                FormatMessage(garterioMessage, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Creates the FormatMessageHandler
        /// </summary>
        /// <returns>The handler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
