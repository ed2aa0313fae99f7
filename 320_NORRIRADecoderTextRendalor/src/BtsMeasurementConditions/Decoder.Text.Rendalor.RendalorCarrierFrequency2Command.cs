using System.Reflection;

using NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Rendalor.BtsMeasurementConditions
{
    /// <summary>
    /// This class contain extension method for NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorCarrierFrequency2Command
    /// with an occurrence of text format extension method RendalorCarrierFrequency2Command.FormatMessage.
    /// </summary>
    [Message(MessageIdentity.RendalorCarrierFrequency2Command)]
    public static class RendalorCarrierFrequency2Command
    {
        /// <summary>
        /// Decodes and formats the message a human readable format.
        /// </summary>
        /// <param name="message">The message to be displayed.</param>
        /// <param name="formatter">The format writer.</param>
        /// <param name="context">The context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorCarrierFrequency2Command message, 
            FormatData formatter, 
            TextDecoderContext context)
        {
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(
                TextUtility.GetTextDecoderMessageIdFromType(message.GetType()),
                Assembly.GetExecutingAssembly());
            if (formatMessageMethod != null)
            {
                formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
            }
        }

        /// <summary>
        /// A method that correlates to <see cref="FormatMessageHandler"/> and thereby used to format
        /// a <see cref="RendalorCarrierFrequency2Command"/>.
        /// </summary>
        /// <param name="message">The message to format. Should be of type <see cref="RendalorCarrierFrequency2Command"/>.</param>
        /// <param name="formatter">The text formatter to append the printed message to.</param>
        /// <param name="context">Context for current parsing.</param>
        /// <returns>True if the method can format the incoming message, othewise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageMatch = false;

            NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorCarrierFrequency2Command decodedMessage =
                    message as NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorCarrierFrequency2Command;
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
