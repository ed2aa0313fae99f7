using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Handles printing of class TvpGsmPacketDummyMessage
    /// </summary>
    public static class TvpGsmPacketDummyMessage
    {
        /// <summary>Extension method for object TvpGsmPacketDummyMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpGsmPacketDummyMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("LteRrc.FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatter, context });
                }

                if (message.MacHeaderDL != null)
                {
                    formatter.BeginIE("MacHeaderDL");
                    IeMacHeaderDL.FormatIE(message.MacHeaderDL, formatter, context);
                    formatter.EndIE();
                }
            }
        }

        /// <summary>Message handler implementation for type TvpGsmPacketDummyMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        /// <returns>True if the message was handled</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;

            var dm = message as NORRIRA.Decoder.Messages.BraneNia.TvpGsmPacketDummyMessage;
            if (dm != null)
            {
                FormatMessage(dm, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>Returns a NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpGsmPacketDummyMessage</summary>
        /// <returns>A NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpGsmPacketDummyMessage</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
