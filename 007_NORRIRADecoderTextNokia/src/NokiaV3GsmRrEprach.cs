using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Nokia
{
    using System.Reflection;
    using DataModel;
    using Decoder.Framework;
    using Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using L3;
    using Messages.Nokia;

    /// <summary>
    /// Handles formatting of <see cref="Messages.Nokia.NokiaV3GsmRrEprach"/>
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaV3GsmRrEprach)]
    public static class NokiaV3GsmRrEprach
    {
        /// <summary>
        /// Method FormatMessage.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1011",
            Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(
            this Messages.Nokia.NokiaV3GsmRrEprach message,
            FormatData formatter,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                const string MessageNamespaceToFormat = "NORRIRA.Decoder.Messages.Nokia.NokiaV3GsmRrEprach";
                var method = TextUtility.GetFormatMessageMethod(
                    MessageNamespaceToFormat, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                IeStartingTime.FormatIE(message.StartingTime, formatter, context);
                formatter.AddField("Training Sequence", message.TrainingSequence);
            }
        }

        /// <summary>
        /// Supports the format message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        /// <returns>Returns boolean indicating if message was handled.</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            var handled = false;

            if (message is Messages.Nokia.NokiaV3GsmRrEprach m)
            {
                NokiaV3GsmRrEprach.FormatMessage(m, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Creates the format message handler.
        /// </summary>
        /// <returns>
        /// Returns the <see cref="FormatMessageHandler" />.
        /// </returns>
        public static FormatMessageHandler CreateFormatMessageHandler() => NokiaV3GsmRrEprach.FormatMessage;
    }
}
