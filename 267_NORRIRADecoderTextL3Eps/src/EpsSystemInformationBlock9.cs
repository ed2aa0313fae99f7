/*
 * Writes System Information Block 9 messages out as text. The generic method filters by message
 * type. The extension method then decodes the payload and passes the resulting Sib9 to the shared
 * L3 element formatter, using the caller's formatData and context.
 */
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [DisplayName("System Information Block 9")]
    [Message(MessageIdentity.EPS_SYSTEM_INFORMATION_BLOCK_TYPE_9)]
    public static class EpsSystemInformationBlock9
    {
        /// <summary>
        /// Returns true whenever the message is the SIB9 type, even if the decode later fails and
        /// no output appears.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var epsSib = message as NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock9;
            // Null input and other message types both fail this check and lead to a false result.
            if (epsSib != null)
            {
                epsSib.FormatMessage(formatData, context);
                return true;
            }

            return false;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Message could be more generic type, but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock9 message, FormatData formatData, TextDecoderContext context)
        {
            // The decode has to succeed before Sib9 is touched; if it fails, formatting is skipped
            // entirely.
            if (message.TryDecodeMessage())
            {
                IeSystemInformationBlockType9.FormatIE(message.Sib9, formatData, context);
            }
        }
    }
}
