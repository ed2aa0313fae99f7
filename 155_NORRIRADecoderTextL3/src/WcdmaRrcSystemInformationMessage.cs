using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for WcdmaRrcSystemInformationMessage messages.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class WcdmaRrcSystemInformationMessage
    {
        /// <summary>
        /// Formats a WcdmaRrcSystemInformationMessage message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Remains false for any other message type.
            bool handled = false;

            // Fully qualified because the enclosing static class has the same simple name. The as
            // cast yields null on a type mismatch.
            NORRIRA.Decoder.Messages.L3.WcdmaRrcSystemInformationMessage wcdmaRrcSystemInformationMessage = message as NORRIRA.Decoder.Messages.L3.WcdmaRrcSystemInformationMessage;

            if (wcdmaRrcSystemInformationMessage != null)
            {
                wcdmaRrcSystemInformationMessage.FormatMessage(formatData, context);
                // True as soon as the type matches, regardless of the decode result.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a WcdmaRrcSystemInformationMessage message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.WcdmaRrcSystemInformationMessage message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode produces no output.
            if (message.TryDecodeMessage())
            {
                // The shared PC generated fields come before the system information header.
                PcGeneratedLayer3Message.FormatMessage(message, formatData, context);

                // generate the virtual header to the SIB data
                if (message.Header != null)
                {
                    // Skipped when the header is null. The fields written before it stay.
                    IePcGeneratedWcdmaRrcSystemInformationHeader.FormatIE(message.Header, formatData, context);
                }
            }
        }
    }
}
