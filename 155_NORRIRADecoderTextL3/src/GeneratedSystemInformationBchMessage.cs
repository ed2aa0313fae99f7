using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for GeneratedSystemInformationBchMessage messages.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GeneratedSystemInformationBchMessage
    {
        /// <summary>
        /// Formats a GeneratedSystemInformationBchMessage message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False tells the caller this formatter did not take the message.
            bool handled = false;

            // The qualified name avoids the same-named static class. Null means another type.
            NORRIRA.Decoder.Messages.L3.GeneratedSystemInformationBchMessage generatedSystemInformationBchMessage = message as NORRIRA.Decoder.Messages.L3.GeneratedSystemInformationBchMessage;

            if (generatedSystemInformationBchMessage != null)
            {
                generatedSystemInformationBchMessage.FormatMessage(formatData, context);
                // Set on a type match alone, even if decoding later fails.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a GeneratedSystemInformationBchMessage message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.GeneratedSystemInformationBchMessage message, FormatData formatData, TextDecoderContext context)
        {
            // Nothing is shown unless decoding succeeds.
            if (message.TryDecodeMessage())
            {
                // The cast binds the call to the typed overload, not the bool overload that takes
                // the base Message.
                PcGeneratedLayer3Message.FormatMessage((NORRIRA.Decoder.Messages.L3.PcGeneratedLayer3Message)message, formatData, context);

                // generate the virtual header to the SIB data
                if (message.Header != null)
                {
                    // Runs only when a header exists. Without one, the common fields already
                    // written still stand.
                    IePcGeneratedSystemInformationBchHeader.FormatIE(message.Header, formatData, context);
                }
            }
        }
    }
}
