using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Handles printing of class TvpProbeMessage
    /// </summary>
    public static class TvpProbeMessage
    {
        /// <summary>Extension method for object TvpProbeMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpProbeMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.TvpHeaderDebugOutput, false))
                {
                    AddDebugFields(message, formatter);
                }
            }
        }

        /// <summary>Add all debug fields</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        private static void AddDebugFields(NORRIRA.Decoder.Messages.BraneNia.TvpProbeMessage message, FormatData formatter)
        {
            if (message.OptionalHardwareTimestamp.HasValue)
            {
                formatter.AddField("OptionalHardwareTimestamp", message.OptionalHardwareTimestamp.Value);
            }

            if (message.OptionalSequenceNumber.HasValue)
            {
                formatter.AddField("OptionalSequenceNumber", message.OptionalSequenceNumber.Value);
            }
        }

        /// <summary>Message handler implementation for type TvpProbeMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        /// <returns>True if the message was handled</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;

            var dm = message as NORRIRA.Decoder.Messages.BraneNia.TvpProbeMessage;
            if (dm != null)
            {
                FormatMessage(dm, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>Returns a NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpProbeMessage</summary>
        /// <returns>A NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpProbeMessage</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }
    }
}
