using System.ComponentModel;
using System.Reflection;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pinpoint;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pinpoint
{
    /// <summary>
    /// OldPinpointMessage
    /// </summary>
    [Message((MessageIdentity)29457)]
    [DisplayName("Old pinpoint")]
    public static class OldMessage
    {
        /// <summary>
        /// This is place holder handler of OldPinpoint
        /// </summary>
        public static void FormatMessage(this Decoder.Messages.Pinpoint.OldMessage message, FormatData formatter, TextDecoderContext context)
        {
            MethodInfo baseMessage = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (baseMessage != null)
            {
                baseMessage.Invoke(null, new object[] { message, formatter, context });
            }

            if (message.Latitude != Latitude.Invalid)
            {
                formatter.AddField("Lat", message.Latitude);
            }

            if (message.Longitude != Longitude.Invalid)
            {
                formatter.AddField("Lon", message.Longitude);
            }

            if (message.Altitude != Altitude.InvalidValue)
            {
                formatter.AddField("Alt", message.Altitude);
            }
        }

        /// <summary>
        /// This is OldPinpoint Message Handler to support FormatMessageHandler delegate
        /// </summary>
        /// <param name="message">Message instance to be handled</param>
        /// <param name="formatter">Formatter instance to be used to build the message</param>
        /// <param name="context">Additional context to completely elaborate rest of the message</param>
        /// <returns>True if the message was consumed fully; False otherwize</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            var consumed = false;
            Decoder.Messages.Pinpoint.OldMessage msg = message as Decoder.Messages.Pinpoint.OldMessage;
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                consumed = true;
            }

            return consumed;
        }

        /// <summary>
        /// Create FormatMessageHandler delegate specific to OldPinpoint
        /// </summary>
        /// <returns>New FormatMessageHandler instance</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
