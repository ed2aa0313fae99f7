/*
 * Formats MelvovoEntityPdcpParams messages. The public method casts the generic Message, and on a
 * match passes it and formatData through the private overload to ReflectionFormatter.FormatItem.
 * Its result tells whether that call was made.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoEntityPdcpParams)]
    public static class MelvovoEntityPdcpParams
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The full namespace is written because the bare name refers to this enclosing class.
            // Null input or another message type leaves this variable null.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoEntityPdcpParams EntityPdcpParamsMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoEntityPdcpParams;
            if (EntityPdcpParamsMessage != null)
            {
                FormatMessage(EntityPdcpParamsMessage, formatData);
                formated = true;
            }
            // False means formatData was not passed anywhere by this class.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoEntityPdcpParams message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
