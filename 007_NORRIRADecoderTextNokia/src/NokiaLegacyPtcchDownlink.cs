/*
 * Turns a Nokia legacy PTCCH downlink message into text fields. The general FormatMessage casts a
 * Message to this type and passes it to the typed extension method. Once decoding succeeds, that
 * method adds the BSIC when present and then the downlink carrier. CreateFormatMessageHandler
 * wraps this formatting in a FormatMessageHandler delegate.
 */
namespace NORRIRA.Decoder.Text.Nokia
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Nokia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    /// <summary>
    /// NokiaLegacyPtcchDownlink
    /// 
    /// Message Acronyms: nokptcch
    /// </summary>
    [Message(MessageIdentity.NokiaLegacyPtcchDownlink)]
    public static class NokiaLegacyPtcchDownlink
    {
        /// <summary>
        /// Formats the message. This overloading requires the message to be of the appropriate type to call this method.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Nokia.NokiaLegacyPtcchDownlink message, FormatData formatter, TextDecoderContext context)
        {
            // A failed decode adds no fields. The method returns silently, and the general
            // overload still reports true.
            if (message.TryDecodeMessage())
            {
                // A null BSIC is skipped, and the carrier is still added.
                if (message.OptionalBsic != null)
                {
                    NORRIRA.Decoder.Text.L3.IeGsmBsic_6bit.FormatIE(message.OptionalBsic, formatter, context);
                }

                formatter.AddField(ValueIds.GenericLayer1DownlinkCarrier, message.Carrier);
            }
        }

        /// <summary>
        /// Uses the basic message formatting method.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.Nokia.NokiaLegacyPtcchDownlink typedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaLegacyPtcchDownlink;

            // A true result means only that the type matched, not that decoding succeeded, because
            // the typed overload returns nothing about its decode outcome.
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatter, context);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Creates the logging format method handler for MessageDictionary.
        /// </summary>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method-group conversion selects the overload whose signature fits
            // FormatMessageHandler.
            return FormatMessage;
        }
    }
}
