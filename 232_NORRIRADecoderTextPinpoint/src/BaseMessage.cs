using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pinpoint;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pinpoint
{
    /// <summary>
    /// Module to include handler for base level pinpoint message
    /// </summary>
    [Message(MessageIdentity.Pinpoint)]
    [DisplayName("Generic pinpoint")]
    public static class BaseMessage
    {
        /// <summary>
        /// This is place holder handler of BaseMessage
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context parameter must be there by design")]
        public static void FormatMessage(this Decoder.Messages.Pinpoint.BaseMessage message, FormatData formatter, TextDecoderContext context)
        {
        }

        /// <summary>
        /// This is Base Message Handler to support FormatMessageHandler delegate
        /// </summary>
        /// <param name="message">Message instance to be handled</param>
        /// <param name="formatter">Formatter instance to be used to build the message</param>
        /// <param name="context">Additional context to completely elaborate rest of the message</param>
        /// <returns>True if the message was consumed fully; False otherwize</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            var consumed = false;
            Decoder.Messages.Pinpoint.BaseMessage msg = message as Decoder.Messages.Pinpoint.BaseMessage;
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                consumed = true;
            }

            return consumed;
        }

        /// <summary>
        /// Create FormatMessageHandler delegate specific to BaseMessage
        /// </summary>
        /// <returns>New FormatMessageHandler instance</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
