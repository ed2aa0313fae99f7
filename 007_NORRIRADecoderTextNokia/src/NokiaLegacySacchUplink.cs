using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Nokia
{
    using DataModel;
    using Decoder.Framework;
    using Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using L3;
    using Messages.Nokia;

    /// <summary>
    /// Handles formatting of <see cref="Messages.Nokia.NokiaLegacySacchUplink"/>
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaLegacySacchUplink)]
    public static class NokiaLegacySacchUplink
    {
        /// <summary>
        /// Supports the format message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA1801",
            Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage(
            "Microsoft.Design",
            "CA1011",
            Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(
            this Messages.Nokia.NokiaLegacySacchUplink message,
            FormatData formatter,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                if (message.OptionalLayer2Header != null)
                {
                    IeLayer2Header_SACCH.FormatIE(message.OptionalLayer2Header, formatter, context);
                }
                else if (message.OptionalLayer1Header != null)
                {
                    formatter.BeginIE("Layer 1");
                    IeLayer1SacchUplinkHeader.FormatIE(message.OptionalLayer1Header, formatter, context);
                    formatter.EndIE();
                }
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

            if (message is Messages.Nokia.NokiaLegacySacchUplink m)
            {
                FormatMessage(m, formatter, context);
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
        public static FormatMessageHandler CreateFormatMessageHandler() => FormatMessage;
    }
}
