using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Rendalor;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Rendalor
{
    /// <summary>
    /// This class contain extension method for NORRIRA.Decoder.Messages.Rendalor.RendalorResponse
    /// with an occurrence of text format extension method RendalorResponse.FormatMessage.
    /// </summary>
    [Message(MessageIdentity.RendalorResponse)]
    public static class RendalorResponse
    {
        /// <summary>
        /// Decode the message and extract the header information.
        /// </summary>
        /// <param name="message">The response message instance to decode.</param>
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
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.RendalorResponse message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(
                    TextUtility.GetTextDecoderMessageIdFromType(message.GetType()),
                    Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
                }

                StringBuilder textString = new StringBuilder(message.CommandOrResponse);
                if (!string.IsNullOrEmpty(message.TextData))
                {
                    textString.Append(Environment.NewLine);
                    textString.Append(message.TextData);
                }

                formatter.AddField("Response", textString);
            }

            if (message.ContainsBinaryData)
            {
                formatter.AddField("Binary Data", DataTextUtility.GetHexadecimalString(message.BinaryData, Environment.NewLine, true));
            }

            return;
        }

        /// <summary>
        /// A method that correlates to <see cref="FormatMessageHandler"/> and thereby used to format
        /// a <see cref="NORRIRA.Decoder.Messages.Rendalor.RendalorResponse"/>.
        /// </summary>
        /// <param name="message">The message to format. Should be of type <see cref="NORRIRA.Decoder.Messages.Rendalor.RendalorResponse"/>.</param>
        /// <param name="formatter">The text formatter to append the printed message to.</param>
        /// <param name="context">Context for current parsing.</param>
        /// <returns>True if the method can format the incoming message, othewise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageMatch = false;

            NORRIRA.Decoder.Messages.Rendalor.RendalorResponse decodedMessage = message as NORRIRA.Decoder.Messages.Rendalor.RendalorResponse;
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
