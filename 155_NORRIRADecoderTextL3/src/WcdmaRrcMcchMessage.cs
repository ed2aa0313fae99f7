/*
 * Formats an MCCH message as text. The Message overload uses "as" to check the message type and
 * returns false for any other type. Otherwise it hands the message to the extension overload,
 * which writes output only when TryDecodeMessage succeeds.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;
using System.Reflection;
using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format class for the <see cref="WcdmaRrcMcchMessage"/>
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class WcdmaRrcMcchMessage
    {
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            // When the cast succeeds the result is true, even if decoding then fails and nothing
            // is written.
            NORRIRA.Decoder.Messages.L3.WcdmaRrcMcchMessage decodedMessage = (message as NORRIRA.Decoder.Messages.L3.WcdmaRrcMcchMessage);
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.WcdmaRrcMcchMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The common layer 3 fields are written before the MCCH header IE, so the output
                // follows this call order.
                Layer3Message.FormatMessage(message, formatData, context);

                IeL3WcdmaRrcMcch.FormatIE(message.Layer3Header, formatData, context);
            }
        }
    }
}
