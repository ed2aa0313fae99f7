/*
 * Produces text for an uplink SHCCH message. The overload taking a plain Message returns false
 * unless the message is this uplink type. In that case it delegates to the extension overload,
 * which decodes the message first and, on success, writes the layer 3 fields and then the uplink
 * SHCCH header IE.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;
using System.Reflection;
using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format class for the <see cref="WcdmaRrcShcchUplinkMessage"/>
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class WcdmaRrcShcchUplinkMessage
    {
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.WcdmaRrcShcchUplinkMessage decodedMessage = (message as NORRIRA.Decoder.Messages.L3.WcdmaRrcShcchUplinkMessage);
            if (decodedMessage != null)
            {
                // True is returned for any message of the matching type, including one whose
                // decode fails and produces no text.
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.WcdmaRrcShcchUplinkMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The same sequence as the other RRC formatters: the common layer 3 output first,
                // then the IE for the uplink header.
                Layer3Message.FormatMessage(message, formatData, context);

                IeL3WcdmaRrcShcchUl.FormatIE(message.Layer3Header, formatData, context);
            }
        }
    }
}
