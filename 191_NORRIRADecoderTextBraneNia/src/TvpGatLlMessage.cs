using System.Globalization;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>Handles printing of class TvpGatLlMessage</summary>
    public static class TvpGatLlMessage
    {
        /// <summary>Extension method for object TvpGatLlMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpGatLlMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("LteRrc.FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.AddField("Direction", string.Format(CultureInfo.CurrentCulture, "{0}: {1}", message.L3Header.direction, DirectionTypeTable.Lookup(message.L3Header.direction)));
            }
        }

        /// <summary>Message handler implementation for type TvpGatLlMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        /// <returns>True if the message was handled</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;

            var dm = message as NORRIRA.Decoder.Messages.BraneNia.TvpGatLlMessage;
            if (dm != null)
            {
                FormatMessage(dm, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>Returns a NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpGatLlMessage</summary>
        /// <returns>A NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpGatLlMessage</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
