/*
 * Formats a TvpGsmRachMessage. After a successful decode it runs the FormatMessage method that
 * TextUtility resolves through reflection, then adds the frame number as a flat field with no IE
 * grouping. The DataModel.Message overload casts and forwards, returning whether the type matched.
 * CreateFormatMessageHandler exposes FormatMessage as a delegate.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    public static class TvpGsmRachMessage
    {
        public static void FormatMessage(this Messages.BraneNia.TvpGsmRachMessage message, FormatData formatter, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(nameof(FormatMessage), Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                // This field is added after the reflective output, so the frame number comes after
                // any fields that output writes.
                formatter.AddField("Frame Number", message.FrameNumber);
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var formatted = false;
            var msg = message as Messages.BraneNia.TvpGsmRachMessage;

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
