using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Nokia
{
    using Decoder.Framework;
    using Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using L3;
    using Messages.Nokia;

    /// <summary>
    /// Handles formatting of <see cref="Messages.Nokia.NokiaLegacyCcchBcchDownlink"/>
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NokiaLegacyCcchBcchDownlink)]
    public static class NokiaLegacyCcchBcchDownlink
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
            this Messages.Nokia.NokiaLegacyCcchBcchDownlink message,
            FormatData formatter,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                if (message.OptionalBsic != null)
                {
                    IeGsmBsic_6bit.FormatIE(message.OptionalBsic, formatter, context);
                }

                formatter.AddField("Carrier (ARFCN)", message.Carrier);

                formatter.BeginIE("Layer 2");
                IeLayer2LengthField.FormatIE(message.Layer2Length, formatter, context);
                formatter.EndIE();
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

            if (message is Messages.Nokia.NokiaLegacyCcchBcchDownlink m)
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
