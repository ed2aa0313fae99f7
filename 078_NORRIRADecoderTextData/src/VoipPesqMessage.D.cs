/*
 * Formats the VoIP PESQ result message as text. The extension overload writes the session
 * identity, then delay, gain, link, MOS algorithm, MOS value, result code and sequence number,
 * each as its own field in that fixed order. The Message-typed FormatMessage casts to the PESQ
 * message type and delegates to the extension overload. CreateFormatMessageHandler exposes
 * FormatMessage as a FormatMessageHandler delegate.
 */
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [Message(MessageIdentity.VoipPesqMessageIdentity)]
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Voip is an abbreviation for Voice over IP")]
    public static class VoipPesqMessage
    {
        //Formatting functions
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.VoipPesqMessage message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            formatter.AddField(Strings.Session, message.SessionIdentity);

            // The values go to AddField unconverted, so each one is rendered by whichever AddField
            // overload matches its type.
            formatter.AddField(Strings.Delay, message.Delay);
            formatter.AddField(Strings.Gain, message.Gain);
            formatter.AddField(Strings.Link, message.Link);
            formatter.AddField(Strings.MosAlgorithm, message.MosAlgorithm);
            formatter.AddField(Strings.MosValue, message.MosValue);
            formatter.AddField(Strings.ResultCode, message.ResultCode);
            formatter.AddField(Strings.SequenceNumber, message.SequenceNumber);
        }

        public static bool FormatMessage(Message message,
                                         FormatData formatter,
                                         TextDecoderContext context)
        {
            bool handled = false;

            // A message of another type casts to null, so the method writes nothing and returns
            // false.
            Messages.Data.VoipPesqMessage r = message as Messages.Data.VoipPesqMessage;
            if (r != null)
            {
                // Because r has the derived static type, this call binds to the extension overload
                // rather than recursing.
                FormatMessage(r, formatter, context);
                handled = true;
            }

            return handled;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
