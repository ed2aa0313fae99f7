using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Handles printing of class TvpGsmAgchMessage
    /// </summary>
    public static class TvpGsmAgchMessage
    {
        /// <summary>Extension method for object TvpGsmAgchMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpGsmAgchMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("LteRrc.FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.AddField("Layer2PseudoLength [octets]", message.Layer2PseudoLength);
            }
        }

        /// <summary>Message handler implementation for type TvpGsmAgchMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        /// <returns>True if the message was handled</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;

            var dm = message as NORRIRA.Decoder.Messages.BraneNia.TvpGsmAgchMessage;
            if (dm != null)
            {
                FormatMessage(dm, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>Returns a NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpGsmAgchMessage</summary>
        /// <returns>A NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpGsmAgchMessage</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
