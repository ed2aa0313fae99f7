using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// PC generated Layer3 message.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PcGeneratedLayer3Message
    {        
        /// <summary>
        /// Formats a PcGeneratedLayer3Message message by formatting it's rapid format.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // False when the message is not this type or a type derived from it.
            bool handled = false;

            // The qualified name is needed because this static class hides the message type of the
            // same name. Any derived message type also passes the as cast.
            NORRIRA.Decoder.Messages.L3.PcGeneratedLayer3Message pcGeneratedLayer3Message = message as NORRIRA.Decoder.Messages.L3.PcGeneratedLayer3Message;

            if (pcGeneratedLayer3Message != null)
            {
                pcGeneratedLayer3Message.FormatMessage(formatData, context);
                // True on a type match, even though the typed overload writes no fields.
                handled = true;
            }

            // Callers use the result to decide whether to try the next formatter.
            return handled;
        }

        /// <summary>
        /// Formats a PcGeneratedLayer3Message message.
        /// </summary>
        /// <param name="message">Message reference.</param>
        /// <param name="formatData">Format output data instance.</param>
        /// <param name="context">Decoder context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3.PcGeneratedLayer3Message message, FormatData formatData, TextDecoderContext context)
        {
        }
    }
}
