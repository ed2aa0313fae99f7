/*
 * Formats a TvpGsmRrPchMessage. Once TryDecodeMessage succeeds, it invokes through reflection the
 * FormatMessage method that TextUtility resolves, then appends up to three optional values as
 * fields. Each value is checked separately, so any combination may appear, always in the order
 * counter max, current counter, pseudo length. The DataModel.Message overload casts and forwards,
 * and CreateFormatMessageHandler returns FormatMessage as a delegate.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    public static class TvpGsmRrPchMessage
    {
        public static void FormatMessage(this Messages.BraneNia.TvpGsmRrPchMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(nameof(FormatMessage), Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                // Each nullable is tested with HasValue before Value is read, because reading
                // Value of an empty nullable throws InvalidOperationException.
                if (message.OptionalDownlinkSignalingCounterMax.HasValue)
                {
                    formatter.AddField("Current Downlink Signaling Counter Max: ", message.OptionalDownlinkSignalingCounterMax.Value);
                }

                // For example, a message with only the current counter set produces just this one
                // field, because the other two checks add nothing.
                if(message.OptionalCurrentDownlinkSignalingCounter.HasValue)
                {
                    formatter.AddField("Current Downlink Signaling Counter: ", message.OptionalCurrentDownlinkSignalingCounter.Value);
                }

                // This is the same optional pseudo length as in the BCCH formatter, and it is
                // added last.
                if (message.OptionalLayer2PseudoLength.HasValue)
                {
                    formatter.AddField("Layer 2 Pseudo Length: ", message.OptionalLayer2PseudoLength.Value);
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var formatted = false;
            var msg = message as Messages.BraneNia.TvpGsmRrPchMessage;

            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                formatted = true;
            }

            return formatted;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
