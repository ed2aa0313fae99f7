using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for CellBchL2Message messages.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class CellBchL2Message
    {
        /// <summary>
        /// Formats a CellBchL2Message message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False for any other message type, which lets the caller pass the message on.
            bool handled = false;

            // A qualified name is needed because the enclosing static class has the same simple
            // name.
            NORRIRA.Decoder.Messages.L3.CellBchL2Message cellBchL2Message = message as NORRIRA.Decoder.Messages.L3.CellBchL2Message;

            if (cellBchL2Message != null)
            {
                cellBchL2Message.FormatMessage(formatData, context);
                // Returned even when the decode below fails.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a CellBchL2Message message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.CellBchL2Message message, FormatData formatData, TextDecoderContext context)
        {
            // When decoding fails, formatData is left untouched.
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields are written before the L2 header group.
                Layer3Message.FormatMessage(message, formatData, context);

                // The group title comes from the header itself. Every BeginIE must be closed by
                // the EndIE two lines down.
                formatData.BeginIE(IeCbchL2Header.GetName(message.L2Header));
                IeCbchL2Header.FormatIE(message.L2Header, formatData, context);
                formatData.EndIE();
            }
        }
    }
}
