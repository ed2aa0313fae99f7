/*
 * Holds three formatters, for RRC abnormal disconnect, Rx statistics and RRC handover start
 * messages. Each static class carries a Message attribute with its MessageIdentity and a public
 * FormatMessage that tries an as-cast of the incoming Message to the Messages.Altair type of the
 * same name. Only when the cast succeeds does it call the private overload, which passes
 * formatData and the message to ReflectionFormatter.FormatItem, and return true. Otherwise it
 * returns false without touching formatData.
 */
namespace NORRIRA.Decoder.Text.Altair
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Altair;
    using NORRIRA.IdentityRepository;

    /// <summary>Holder of formatters for messages Altair</summary>
    [Message(MessageIdentity.AltairRrcAbnormalDisconnect)]
    public static class AltairRrcAbnormalDisconnectMessage
    {
        /// <summary>
        /// The TextDecoderContext parameter is never read; CA1801 is suppressed so the signature
        /// matches the other formatters.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool handled = false;
            // The namespace-qualified type is required because the bare name would bind to this
            // static class.
            var altrcm = message as NORRIRA.Decoder.Messages.Altair.AltairRrcAbnormalDisconnectMessage;
            if (altrcm != null)
            {
                FormatMessage(altrcm, formatData);
                handled = true;
            }
            return handled;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Altair.AltairRrcAbnormalDisconnectMessage message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }

    [Message(MessageIdentity.AltairRxStatistics)]
    public static class AltairRxStatisticsMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // hndl is the result flag. It stays false unless the cast succeeds, and a null message
            // also leaves it false.
            bool hndl = false;
            var arstm = message as NORRIRA.Decoder.Messages.Altair.AltairRxStatisticsMessage;
            if (arstm != null)
            {
                FormatMessage(arstm, formatData);
                hndl = true;
            }
            return hndl;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Altair.AltairRxStatisticsMessage message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }

    [Message(MessageIdentity.AltairRrcHandoverStart)]
    public static class AltairRrcHandoverStartMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            // The as-cast also succeeds for any subclass of the handover start message type, which
            // is then formatted the same way.
            var altrhsg = message as NORRIRA.Decoder.Messages.Altair.AltairRrcHandoverStartMessage;
            if (altrhsg != null)
            {
                FormatMessage(altrhsg, formatData);
                handled = true;
            }
            return handled;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Altair.AltairRrcHandoverStartMessage message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
