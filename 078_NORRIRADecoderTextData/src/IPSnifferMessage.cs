/*
 * Formats IP sniffer capture headers as text after the message decodes. It writes the header type
 * and a timestamp built from two 32-bit halves. Next come the captured and real packet sizes, then
 * up to three optional service fields. The general overload checks the runtime type and reports
 * whether it matched.
 */
using System;
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace NORRIRA.Decoder.Text.Data
{
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.IPSnifferMessage)]
    public static class IPSnifferMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.IPSnifferMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format IP Sniffer Header
                formatter.AddField("Header Type", message.IpSnifferHeader.HeaderType);

                // The cast to long must come before the shift. On a 32-bit operand C# masks the
                // shift count to five bits, so << 32 would leave the value unshifted. For example,
                // a high half of 2 becomes 8589934592.
                long ticks = (long)message.IpSnifferHeader.TimestampHigh << 32;
                // OR-ing in the low half completes the 64-bit value. Continuing the example, a low
                // half of 10 gives 8589934602.
                ticks |= message.IpSnifferHeader.TimestampLow;
                // FromFileTime reads the value as a Windows file time in 100-nanosecond units and
                // returns it converted to local time.
                DateTime time = DateTime.FromFileTime(ticks);

                // When that local time falls in daylight saving time, one hour is subtracted
                // before it is shown.
                if (time.IsDaylightSavingTime())
                {
                    time = time.AddHours(-1);
                }
                // The timestamp has millisecond precision and is formatted with the current
                // culture.
                formatter.AddField( "Timestamp", time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.CurrentCulture));
                formatter.AddField("Captured Packet Size", message.IpSnifferHeader.CapturedPacketSize);
                formatter.AddField("Real Packet Size", message.IpSnifferHeader.RealPacketSize);

                // Format optional network header data.
                if (message.IpSnifferHeader.OptionalServiceType != null)
                {
                    formatter.AddField("Service Type", message.IpSnifferHeader.OptionalServiceType);
                }

                // Each optional service field is written only when non-null, so absent values
                // leave no empty entries.
                if (message.IpSnifferHeader.OptionalServiceInstanceIdentity != null)
                {
                    formatter.AddField("Service Instance ID", message.IpSnifferHeader.OptionalServiceInstanceIdentity);
                }
                if (message.IpSnifferHeader.OptionalServiceSessionIdentity!=null)
                {
                    formatter.AddField("Service Session ID", message.IpSnifferHeader.OptionalServiceSessionIdentity);
                }
                


            }
        }

        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool retval = false;
            Messages.Data.IPSnifferMessage msg = message as Messages.Data.IPSnifferMessage;
            // A null or differently typed message writes nothing and yields false.
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                retval = true;
            }
            return retval;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }

    }
}
