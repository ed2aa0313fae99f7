/*
 * Formats System Information Block 5 messages as text. It takes the same two-step path as the
 * other SIB files: first a type check on the generic message, then a decode. After that, the Sib5
 * block goes to the shared L3 formatter, which writes into formatData.
 */
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [DisplayName("System Information Block 5")]
    [Message(MessageIdentity.EPS_SYSTEM_INFORMATION_BLOCK_TYPE_5)]
    public static class EpsSystemInformationBlock5
    {
        /// <summary>
        /// A true result means only that the type matched; it does not report whether decoding or
        /// formatting produced any lines.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var epsSib5 = message as NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock5;
            // A null message and a message of another type both end up here as null and fall
            // through to false.
            if (epsSib5 != null)
            {
                epsSib5.FormatMessage(formatData, context);
                return true;
            }

            return false;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Message could be more generic type, but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock5 message, FormatData formatData, TextDecoderContext context)
        {
            // Sib5 is read only after decoding succeeds, so a failed decode leaves the output
            // unchanged.
            if (message.TryDecodeMessage())
            {
                IeSystemInformationBlockType5.FormatIE(message.Sib5, formatData, context);
            }
        }
    }
}
