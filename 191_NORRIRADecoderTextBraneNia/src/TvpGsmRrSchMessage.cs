/*
 * Formats a TvpGsmRrSchMessage. After a successful decode, the reflection-resolved FormatMessage
 * runs, then three fields are appended on every successful decode: the channel number as ARFCN
 * text, the frame offset and the quarter bit offset. The DataModel.Message overload reports
 * whether the message was of this type. CreateFormatMessageHandler wraps FormatMessage as a
 * FormatMessageHandler delegate.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    public static class TvpGsmRrSchMessage
    {
        public static void FormatMessage(this Messages.BraneNia.TvpGsmRrSchMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(nameof(FormatMessage), Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });
                }

                // There are no HasValue checks here, unlike the PCH and BCCH formatters: all three
                // fields are written whenever decoding succeeds.
                formatter.AddField("Channel Number: ", IeARFCN_16Bit.GetValueText(message.Arfcn));
                // The offsets are passed as-is, so their text form is whatever AddField makes of
                // the value.
                formatter.AddField("Frame Offset: ", message.FrameOffset);
                formatter.AddField("Quarter Bit Offset: ", message.QuarterBitOffset);
            }                
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var formatted = false;
            var msg = message as Messages.BraneNia.TvpGsmRrSchMessage;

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
