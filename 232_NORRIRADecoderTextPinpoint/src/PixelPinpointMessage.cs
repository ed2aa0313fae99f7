using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pinpoint;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Pinpoint
{
    /// <summary>
    /// PixelPinpointMessage
    /// </summary>
    [DisplayName("Pinpoint (pixel)")]
    [Message((MessageIdentity)29460)]
    public static class PixelPinpointMessage
    {
        /// <summary>
        /// This is place holder handler of Pinpoint
        /// </summary>
        public static void FormatMessage(this Decoder.Messages.Pinpoint.PixelPinpointMessage message, FormatData formatter, TextDecoderContext context)
        {
            MethodInfo baseMessage = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (baseMessage != null)
            {
                baseMessage.Invoke(null, new object[] { message, formatter, context });
            }

            formatter.AddField("X", message.X);
            formatter.AddField("Y", message.Y);
            formatter.AddField("Zone", message.Z);
            formatter.AddField("Image", message.ImageReference.ToString(), new object[0]);
        }

        /// <summary>
        /// This is Pinpoint Message Handler to support FormatMessageHandler delegate
        /// </summary>
        /// <param name="message">Message instance to be handled</param>
        /// <param name="formatter">Formatter instance to be used to build the message</param>
        /// <param name="context">Additional context to completely elaborate rest of the message</param>
        /// <returns>True if the message was consumed fully; False otherwize</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            var consumed = false;
            Decoder.Messages.Pinpoint.PixelPinpointMessage msg = message as Decoder.Messages.Pinpoint.PixelPinpointMessage;
            if (msg != null)
            {
                FormatMessage(msg, formatter, context);
                consumed = true;
            }

            return consumed;
        }

        /// <summary>
        /// Create FormatMessageHandler delegate specific to Pinpoint
        /// </summary>
        /// <returns>New FormatMessageHandler instance</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
