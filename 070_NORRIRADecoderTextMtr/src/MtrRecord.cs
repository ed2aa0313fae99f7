/*
 * Registers a text formatter for messages under the ID_MTR_RECORD identity. The untyped overload
 * checks the runtime type and forwards matches to the extension overload, which calls
 * TryDecodeMessage and does not use the formatter or context.
 */
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtr;


namespace NORRIRA.Decoder.Text.Mtr
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.ID_MTR_RECORD)]
    public static class MtrRecord
    {
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Mtr.MtrRecord message, FormatData formatter, TextDecoderContext context)
        {
            message.TryDecodeMessage();
        }

        public static bool  FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            bool result = false;
            // The as cast gives null both for a null message and for any other message type, so
            // both cases return false.
            var _msg = message as NORRIRA.Decoder.Messages.Mtr.MtrRecord;
            if (_msg != null)
            {
                FormatMessage(_msg, formatter, context);
                result = true;
            }
            return result;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // The method group converts to the overload whose parameter list matches the
            // FormatMessageHandler delegate.
            return FormatMessage;
        }
    }
}
