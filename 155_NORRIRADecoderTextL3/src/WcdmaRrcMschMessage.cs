/*
 * Writes text for an MSCH message. The untyped overload returns false when the message is not of
 * this type. A matching message goes to the typed extension overload, which requires
 * TryDecodeMessage to succeed before anything is written to formatData.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;
using System.Reflection;
using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format class for the <see cref="WcdmaRrcMschMessage"/>
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class WcdmaRrcMschMessage
    {
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.WcdmaRrcMschMessage decodedMessage = (message as NORRIRA.Decoder.Messages.L3.WcdmaRrcMschMessage);
            if (decodedMessage != null)
            {
                // The overload returns true from here on, whether or not the message later
                // decodes.
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.WcdmaRrcMschMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // The shared layer 3 formatting runs first, and the MSCH header IE is appended
                // after it.
                Layer3Message.FormatMessage(message, formatData, context);

                IeL3WcdmaRrcMsch.FormatIE(message.Layer3Header, formatData, context);
            }
        }
    }
}
