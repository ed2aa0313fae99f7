using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>Handles printing of class TvpIoProtocolMessage</summary>
    [SuppressMessage("Microsoft.Naming", "CA1709", Justification = "This way is much nicer than TvpIOProtocol")]
    public static class TvpIoProtocolMessage
    {
        /// <summary>Extension method for object TvpIoProtocolMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpIoProtocolMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                if (message.OptionalHeader != null)
                {
                    IeGeneralTVPHeader.FormatIE(message.OptionalHeader, formatter, context);
                }
            }
        }

        /// <summary>Message handler implementation for type TvpIoProtocolMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        /// <returns>True if the message was handled</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;

            var dm = message as NORRIRA.Decoder.Messages.BraneNia.TvpIoProtocolMessage;
            if (dm != null)
            {
                FormatMessage(dm, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>Returns a NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpIoProtocolMessage</summary>
        /// <returns>A NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpIoProtocolMessage</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
