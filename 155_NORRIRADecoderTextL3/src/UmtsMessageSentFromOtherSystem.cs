using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Message decoding for UmtsMessageSentFromOtherSystem messages.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class UmtsMessageSentFromOtherSystem
    {
        /// <summary>
        /// Formats a UmtsMessageSentFromOtherSystem message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // Stays false when the message is some other type.
            bool handled = false;

            // Spelled out in full because this class's own name would otherwise hide the message
            // type. Derived message types also pass the as cast.
            NORRIRA.Decoder.Messages.L3.UmtsMessageSentFromOtherSystem umtsMessageSentFromOtherSystem = message as NORRIRA.Decoder.Messages.L3.UmtsMessageSentFromOtherSystem;

            if (umtsMessageSentFromOtherSystem != null)
            {
                umtsMessageSentFromOtherSystem.FormatMessage(formatData, context);
                // True on a type match, whether or not decoding then succeeds.
                handled = true;
            }

            return handled;
        }

        /// <summary>
        /// Formats a UmtsMessageSentFromOtherSystem message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "This should only be extension on the subclass.")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.UmtsMessageSentFromOtherSystem message, FormatData formatData, TextDecoderContext context)
        {
            // Typed to the subclass so the extension binds only to this type. A failed decode
            // writes nothing.
            if (message.TryDecodeMessage())
            {
                // Only the shared PC generated formatting runs. No fields of this type are added
                // here.
                PcGeneratedLayer3Message.FormatMessage(message, formatData, context);
            }
        }
    }
}
