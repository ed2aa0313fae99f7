/*
 * Renders System Information Block 7 messages as decoded text. The generic method accepts any
 * message and formats only the SIB7 type. Formatting means decoding the payload and then handing
 * Sib7 to the shared L3 formatter together with the same formatData and context.
 */
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [DisplayName("System Information Block 7")]
    [Message(MessageIdentity.EPS_SYSTEM_INFORMATION_BLOCK_TYPE_7)]
    public static class EpsSystemInformationBlock7
    {

        /// <summary>
        /// Yields true once the cast succeeds, whatever the decode step later does; other types and
        /// null yield false.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var epsSib7 = message as NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock7;
            if (epsSib7 != null)
            {
                // Calls the extension method below, so the decode and format path lives in one
                // place.
                epsSib7.FormatMessage(formatData, context);
                return true;
            }

            return false;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Message could be more generic type, but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock7 message, FormatData formatData, TextDecoderContext context)
        {
            // If the payload cannot be decoded, Sib7 is skipped and formatData is left as it was.
            if (message.TryDecodeMessage())
            {
                IeSystemInformationBlockType7.FormatIE(message.Sib7, formatData, context);
            }
        }
    }
}
