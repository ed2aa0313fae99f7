/*
 * Formats a TvpMessage as text once it decodes. It checks the vendor ID held in the decoder
 * context, hands the message to the TvpProbeMessage formatter, and adds raw header fields when the
 * header debug flag is set. The Message-typed FormatMessage filters generic messages down to
 * TvpMessage, and CreateFormatMessageHandler exposes that overload as a handler delegate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Handles printing of class TvpMessage
    /// </summary>
    public static class TvpMessage
    {
        /// <summary>Extension method for object TvpMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "NORRIRA.Decoder.Framework.Text.FormatData.AddComment(System.String)", Justification = "It's OK")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.BraneNia.TvpMessage message, FormatData formatter, TextDecoderContext context)
        {
            // If decoding fails, nothing at all is written, including the vendor warnings.
            if (message.TryDecodeMessage())
            {
                // A missing vendor ID defaults to 0, which adds no comment. A value of 1 gives
                // "Unexpected", and any other value, such as 7, gives "Incorrect".
                switch (context.GetInformationElementUInt32(DecoderContextInformationUInt32.VendorId, 0))
                {
                    case 0:
                        break;

                    case 1:
                        formatter.AddComment("WARNING: Unexpected vendor ID");
                        break;

                    default:
                        formatter.AddComment("WARNING: Incorrect vendor ID");
                        break;
                }

                // The probe formatter writes its own output before this method's debug fields.
                // When the same debug flag is set, its optional timestamp and sequence number
                // fields come first, followed by the four fields below.
                TvpProbeMessage.FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpProbeMessage)message, formatter, context);

                // The flag defaults to false, so the header fields appear only when the context
                // enables them.
                if (context.GetInformationElementBoolean(DecoderContextInformationBoolean.TvpHeaderDebugOutput, false))
                {
                    AddDebugFields(message, formatter);
                }
            }
        }

        /// <summary>Add all debug fields</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        private static void AddDebugFields(NORRIRA.Decoder.Messages.BraneNia.TvpMessage message, FormatData formatter)
        {
            formatter.AddField("LogPoint", message.LogPoint);
            formatter.AddField("DataByteSize", message.DataByteSize);
            formatter.AddField("ProbeDataIdType", message.ProbeDataIdType);
            formatter.AddField("NDataElement", message.NDataElement);
        }

        /// <summary>Message handler implementation for type TvpMessage</summary>
        /// <param name="message">Message object</param>
        /// <param name="formatter">FormatData object</param>
        /// <param name="context">Context object</param>
        /// <returns>True if the message was handled</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool handled = false;

            // Any other message type adds no output and returns false.
            var dm = message as NORRIRA.Decoder.Messages.BraneNia.TvpMessage;
            if (dm != null)
            {
                FormatMessage(dm, formatter, context);
                handled = true;
            }

            return handled;
        }

        /// <summary>Returns a NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpMessage</summary>
        /// <returns>A NORRIRA.Decoder.Framework.Text.FormatMessageHandler for TvpMessage</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method group binds to the bool-returning Message overload, which is the one that
            // matches the handler delegate.
            return FormatMessage;
        }
    }
}
