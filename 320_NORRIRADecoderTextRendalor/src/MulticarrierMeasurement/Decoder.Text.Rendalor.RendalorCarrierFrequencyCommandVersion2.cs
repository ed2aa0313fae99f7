using System;
using System.Reflection;

using NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// This class contain extension method for NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.RendalorCarrierFrequencyCommandVersion2
    /// with an occurrence of text format extension method RendalorCarrierFrequencyCommandVersion2.FormatMessage.
    /// </summary>
    [Message(MessageIdentity.RendalorCarrierFrequencyCommandVersion2)]
    public static class RendalorCarrierFrequencyCommandVersion2
    {
        /// <summary>
        /// Decodes and formats the message a human readable format.
        /// </summary>
        /// <param name="message">The message to be displayed.</param>
        /// <param name="formatter">The format writer.</param>
        /// <param name="context">The context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.RendalorCarrierFrequencyCommandVersion2 message, 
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

            int itemCount = Math.Min(message.MeasuredChannelNumbers.Count, message.Frequencies.Count);
            if (itemCount > 0)
            {
                formatter.BeginArray("Carriers", string.Empty);
                for (int index = 0; index < itemCount; index++)
                {
                    formatter.BeginArrayItem(string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        "{0} ({1})",
                        message.Frequencies[index].Megahertz,
                        message.MeasuredChannelNumbers[index]));
                    formatter.EndArrayItem();
                }

                formatter.EndArray();
            }

            return;
        }

        /// <summary>
        /// A method that correlates to <see cref="FormatMessageHandler"/> and thereby used to format
        /// a <see cref="RendalorCarrierFrequencyCommandVersion2"/>.
        /// </summary>
        /// <param name="message">The message to format. Should be of type <see cref="RendalorCarrierFrequencyCommandVersion2"/>.</param>
        /// <param name="formatter">The text formatter to append the printed message to.</param>
        /// <param name="context">Context for current parsing.</param>
        /// <returns>True if the method can format the incoming message, othewise false.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool messageMatch = false;

            NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.RendalorCarrierFrequencyCommandVersion2 decodedMessage =
                    message as NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.RendalorCarrierFrequencyCommandVersion2;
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
