/*
 * Formats a downlink SACCH message as text. The typed extension method decodes the message and,
 * only if decoding succeeds, writes an optional BSIC, the carrier and at most one header into the
 * formatter, in that fixed order. The untyped overload, returned as a FormatMessageHandler
 * delegate by CreateFormatMessageHandler, checks the runtime type and passes matching messages on
 * to the typed method.
 */
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Nokia
{
    using Decoder.Framework;
    using Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using L3;
    using Messages.Nokia;

    /// <summary>
    /// Handles formatting of <see cref="Messages.Nokia.NokiaLegacySacchDownlink"/>
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaLegacySacchDownlink)]
    public static class NokiaLegacySacchDownlink
    {
        /// <summary>
        /// Method FormatMessage.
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
            this Messages.Nokia.NokiaLegacySacchDownlink message,
            FormatData formatter,
            TextDecoderContext context)
        {
            // When decoding fails, nothing is written for this message.
            if (message.TryDecodeMessage())
            {
                if (message.OptionalBsic != null)
                {
                    IeGsmBsic_6bit.FormatIE(message.OptionalBsic, formatter, context);
                }

                formatter.AddField("Carrier (ARFCN)", message.Carrier);

                // The Layer 2 header is used when both headers exist. The Layer 1 header is shown
                // only when there is no Layer 2 header, and when neither exists nothing follows
                // the carrier.
                if (message.OptionalLayer2Header != null)
                {
                    IeLayer2Header_SACCH.FormatIE(message.OptionalLayer2Header, formatter, context);
                }
                else if (message.OptionalLayer1Header != null)
                {
                    // BeginIE and EndIE must stay paired so the Layer 1 fields nest under their
                    // own group and no later output ends up inside it.
                    formatter.BeginIE("Layer 1");
                    IeLayer1SacchDownlinkHeader.FormatIE(message.OptionalLayer1Header, formatter, context);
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
        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var handled = false;

            // The pattern match is false for null or any other message type, so the method returns
            // false without touching the formatter.
            if (message is Messages.Nokia.NokiaLegacySacchDownlink m)
            {
                // Because m has the derived type, this call binds to the typed extension overload
                // and does not recurse into this method.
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
