/*
 * Formats a downlink SHCCH message into formatData. The generic overload tests the message type
 * with "as" and reports false for a mismatch. Otherwise it calls the extension overload, which
 * writes the common layer 3 output followed by the downlink SHCCH header IE, and only after
 * TryDecodeMessage succeeds.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;
using System.Reflection;
using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format class for the <see cref="WcdmaRrcShcchDownlinkMessage"/>
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class WcdmaRrcShcchDownlinkMessage
    {
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.WcdmaRrcShcchDownlinkMessage decodedMessage = (message as NORRIRA.Decoder.Messages.L3.WcdmaRrcShcchDownlinkMessage);
            if (decodedMessage != null)
            {
                // The result becomes true as soon as the type matches. A failed decode below does
                // not change it.
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.WcdmaRrcShcchDownlinkMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The order matters for the text layout: the general layer 3 fields are written
                // first, then the header IE.
                Layer3Message.FormatMessage(message, formatData, context);

                IeL3WcdmaRrcShcchDl.FormatIE(message.Layer3Header, formatData, context);
            }
        }
    }
}
