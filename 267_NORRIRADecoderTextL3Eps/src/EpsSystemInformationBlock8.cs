/*
 * Formats System Information Block 8 messages for text display. A message passes a type check in
 * the generic entry point, then a decode. If the decode succeeds, the Sib8 block is forwarded to
 * the L3 formatter, which appends to formatData.
 */
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [DisplayName("System Information Block 8")]
    [Message(MessageIdentity.EPS_SYSTEM_INFORMATION_BLOCK_TYPE_8)]
    public static class EpsSystemInformationBlock8
    {
        /// <summary>
        /// True only signals that the message was an SIB8; a decode failure further down still
        /// returns true.
        /// </summary>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var epsSib = message as NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock8;
            // A null result from the cast covers both null input and messages of other types, and
            // both give false.
            if (epsSib != null)
            {
                epsSib.FormatMessage(formatData, context);
                return true;
            }

            return false;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Message could be more generic type, but signature must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.L3Eps.EpsSystemInformationBlock8 message, FormatData formatData, TextDecoderContext context)
        {
            // Sib8 is formatted only after a successful decode; otherwise nothing is written for
            // this message.
            if (message.TryDecodeMessage())
            {
                IeSystemInformationBlockType8.FormatIE(message.Sib8, formatData, context);
            }
        }
    }
}
