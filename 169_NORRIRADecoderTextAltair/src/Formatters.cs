/*
 * Holds three formatters, for PDCP throughput, NAS signaling and RRC cell reselection messages,
 * each a static class tagged with its MessageIdentity. They share one pattern: the public
 * FormatMessage casts the general Message with as, calls a private overload only when the cast
 * succeeds, and returns whether it did. The overload passes formatData and the typed message to
 * ReflectionFormatter.FormatItem. No state is shared between them, and the TextDecoderContext
 * argument is never read.
 */
namespace NORRIRA.Decoder.Text.Altair
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Altair;
    using NORRIRA.IdentityRepository;
    /// <summary>Holder of formatters for messages Altair</summary>
    [Message(MessageIdentity.AltairPdcpThroughput)]
    public static class AltairPdcpThroughputMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool handled = false;

            // Fully qualified because inside this class the bare name would resolve to the
            // enclosing static class, not the message type.
            var altpm1 = message as NORRIRA.Decoder.Messages.Altair.AltairPdcpThroughputMessage;

            if (altpm1 != null)
            {
                FormatMessage(altpm1, formatData);
                // Set only after formatting, so a false result means this call left formatData
                // alone.
                handled = true;
            }
            return handled;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Altair.AltairPdcpThroughputMessage message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }

    [Message(MessageIdentity.AltairNasMessageSignaling)]
    public static class AltairNasMessageSignalingMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool handled = false;
            // A null result covers both a null message and a message of another type; either way
            // false is returned.
            var testsui = message as NORRIRA.Decoder.Messages.Altair.AltairNasMessageSignalingMessage;
            if (testsui != null)
            {
                FormatMessage(testsui, formatData);
                handled = true;
            }
            return handled;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Altair.AltairNasMessageSignalingMessage message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }

    [Message(MessageIdentity.AltairRrcCellReselection)]
    public static class AltairRrcCellReselectionMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
           // ra plays the same role as handled in the other formatters: it stays false unless the
           // cast below succeeds.
           bool ra = false;
            var testu = message as NORRIRA.Decoder.Messages.Altair.AltairRrcCellReselectionMessage;

            if (testu != null)
            {
                FormatMessage(testu, formatData);
                ra = true;
            }
            return ra;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Altair.AltairRrcCellReselectionMessage messsage, FormatData formatdata)
        {
            ReflectionFormatter.FormatItem(formatdata, messsage);
        }
    }
}
