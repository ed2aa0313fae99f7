/*
 * Turns a downlink PCCH message into text. The Message-typed overload returns false for other
 * message types. Otherwise it forwards to the extension overload, which writes the general layer 3
 * fields and then the PCCH header IE, provided TryDecodeMessage succeeds.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;
using System.Reflection;
using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format class for the <see cref="WcdmaRrcPcchDownlinkMessage"/>
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class WcdmaRrcPcchDownlinkMessage
    {
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            // A null or differently typed message gives a null result here, so nothing is written
            // and the method returns false.
            NORRIRA.Decoder.Messages.L3.WcdmaRrcPcchDownlinkMessage decodedMessage = (message as NORRIRA.Decoder.Messages.L3.WcdmaRrcPcchDownlinkMessage);
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.WcdmaRrcPcchDownlinkMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Both writes depend on a successful decode. When decoding fails, formatData is
                // left as it was, yet the caller still sees true.
                Layer3Message.FormatMessage(message, formatData, context);

                IeL3WcdmaRrcPcch.FormatIE(message.Layer3Header, formatData, context);
            }
        }
    }
}
