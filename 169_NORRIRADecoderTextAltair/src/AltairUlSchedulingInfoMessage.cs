/*
 * Formats uplink scheduling info messages the same way: an as-cast picks out the matching type,
 * the private overload hands it with formatData to ReflectionFormatter.FormatItem, and the bool
 * tells the caller whether this class handled it.
 */
namespace NORRIRA.Decoder.Text.Altair
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Altair;
    using NORRIRA.IdentityRepository;

    /// <summary>Holder of formatters for AltairUlSchedulingInfoMessage</summary>
    [Message(MessageIdentity.AltairUlSchedulingInfo)]
    public static class AltairUlSchedulingInfoMessage
    {
        /// <summary>
        /// The context argument is never read, and the suppression keeps the signature the other
        /// formatters use.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            var altusim = message as NORRIRA.Decoder.Messages.Altair.AltairUlSchedulingInfoMessage;
            if (altusim != null)
            {
                FormatMessage(altusim, formatData);
                handled = true;
            }
            return handled;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Altair.AltairUlSchedulingInfoMessage message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
