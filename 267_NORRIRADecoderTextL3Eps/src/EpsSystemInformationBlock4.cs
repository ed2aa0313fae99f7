/*
 * Turns a decoded System Information Block 4 message into text. The general entry point checks the
 * message type, then hands off to the extension method. That method decodes the payload first, and
 * only then passes the decoded block to the shared L3 formatter.
 */
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [DisplayName("System Information Block 4")]
    [Message(MessageIdentity.EPS_SYSTEM_INFORMATION_BLOCK_TYPE_4)]
    public static class EpsSystemInformationBlock4
    {
        /// <summary>
        /// Returns true as soon as the message is the SIB4 type, even if decoding later fails and
        /// nothing is written.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            // The as-cast gives null for a null message or any other type, so those return false
            // without writing output.
            var sib4 = message as NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock4;
            if (sib4 != null)
            {
                sib4.FormatMessage(formatData, context);
                return true;
            }

            return false;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Message could be more generic type, but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock4 message, FormatData formatData, TextDecoderContext context)
        {
            // The payload is decoded here, before Sib4 is read; if decoding fails, no text is
            // added to formatData.
            if (message.TryDecodeMessage())
            {
                IeSystemInformationBlockType4.FormatIE(message.Sib4, formatData, context);
            }
        }
    }
}
