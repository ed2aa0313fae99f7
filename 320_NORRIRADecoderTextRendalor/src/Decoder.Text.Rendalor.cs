using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Rendalor;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Rendalor
{
    /// <summary>
    /// This class contain extension method for NORRIRA.Decoder.Messages.Rendalor.RendalorMessage
    /// with an occurrence of text format extension method RendalorMessage.FormatMessage.
    /// </summary>
    [Message(MessageIdentity.Rendalor)]
    public static class RendalorMessage
    {
        /// <summary>
        /// Decode the message and extract the header information.
        /// </summary>
        /// <param name="message">The data model message instance to decode.</param>
        /// <param name="formatter">The text formatter to add the bits and pieces to.</param>
        /// <param name="context">The current parsing context.</param>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Parameter context not needed but signature must be this way")]
        [SuppressMessage(
            "Microsoft.Design",
            "CA1011",
            Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.RendalorMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                IeRendalorHeader.FormatIE(message.Header, formatter);
            }

            return;
        }

        /// <summary>
        /// A method that correlates to <see cref="FormatMessageHandler"/> and thereby used to format
        /// a <see cref="NORRIRA.Decoder.Messages.Rendalor.RendalorMessage"/>.
        /// </summary>
        /// <param name="message">The message to format. Should be of type <see cref="NORRIRA.Decoder.Messages.Rendalor.RendalorMessage"/>.</param>
        /// <param name="formatter">The text formatter to append the printed message to.</param>
        /// <param name="context">Context for current parsing.</param>
        /// <returns>True if the method can format the incoming message, othewise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageMatch = false;

            NORRIRA.Decoder.Messages.Rendalor.RendalorMessage decodedMessage = message as NORRIRA.Decoder.Messages.Rendalor.RendalorMessage;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatter, context);
                messageMatch = true;
            }

            return messageMatch;
        }

        /// <summary>
        /// Factory method responsible of creating a FormatMessageHandler.
        /// </summary>
        /// <returns>FormatMessageHandler instance</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
