/*
 * Renders a decoded TvpGsmPacketChannelRequestMessage into a FormatData text tree. The
 * DataModel.Message overload type-tests its input and passes matches to the typed extension. The
 * extension decodes the message first, then invokes through reflection a FormatMessage method that
 * TextUtility looks up by name in this assembly. CreateFormatMessageHandler exposes FormatMessage
 * as a FormatMessageHandler delegate.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    public static class TvpGsmPacketChannelRequestMessage
    {
        #region Public extension methods

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        public static void FormatMessage(this Messages.BraneNia.TvpGsmPacketChannelRequestMessage message, FormatData formatter, TextDecoderContext context)
        {
            // If decoding fails, nothing is written and no error is raised.
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(nameof(FormatMessage), Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    // The target is null, so the resolved method must be static and accept
                    // (message, formatter, context) in that order.
                    method.Invoke(null, new object[] { message, formatter, context });
                }
            }
        }

        #endregion

        #region Public static methods

        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var formatted = false;
            var msg = message as Messages.BraneNia.TvpGsmPacketChannelRequestMessage;

            if (msg != null)
            {
                // msg has the specific message type, so overload resolution binds this call to the
                // extension method rather than back to this method.
                FormatMessage(msg, formatter, context);
                // True means the type matched, even if decoding then failed and nothing was
                // written.
                formatted = true;
            }

            return formatted;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        #endregion
    }
}
