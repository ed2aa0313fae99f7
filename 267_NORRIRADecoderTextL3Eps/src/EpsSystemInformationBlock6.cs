/*
 * Produces text output for System Information Block 6 messages. A message that reaches the generic
 * entry point is type-checked first. It is then decoded by the extension method, and the resulting
 * Sib6 block is passed to the matching L3 element formatter.
 */
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [DisplayName("System Information Block 6")]
    [Message(MessageIdentity.EPS_SYSTEM_INFORMATION_BLOCK_TYPE_6)]
    public static class EpsSystemInformationBlock6
    {
        /// <summary>
        /// The return value reports whether this formatter accepted the message type, not whether
        /// decoding succeeded.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var epsSib6 = message as NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock6;
            // A failed cast, or a null input, leaves epsSib6 null; the method then reports false
            // and writes nothing.
            if (epsSib6 != null)
            {
                epsSib6.FormatMessage(formatData, context);
                return true;
            }

            return false;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Message could be more generic type, but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock6 message, FormatData formatData, TextDecoderContext context)
        {
            // Decoding must happen before Sib6 is read; when it fails, the call ends quietly with
            // no output added.
            if (message.TryDecodeMessage())
            {
                IeSystemInformationBlockType6.FormatIE(message.Sib6, formatData, context);
            }
        }
    }
}
