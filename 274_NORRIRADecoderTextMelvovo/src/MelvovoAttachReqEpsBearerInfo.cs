/*
 * Formats a decoded MelvovoAttachReqEpsBearerInfo message. The public FormatMessage checks the
 * incoming Message's runtime type and, only when it matches, passes the typed message and
 * formatData to a private overload that calls ReflectionFormatter.FormatItem.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoAttachReqEpsBearerInfo)]
    public static class MelvovoAttachReqEpsBearerInfo
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The full namespace is needed because the bare name would resolve to this enclosing
            // static class. The as cast gives null for a null message or for any other message
            // type, so those inputs return false and formatData is never passed on.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoAttachReqEpsBearerInfo AttachReqEpsBearerInfoMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoAttachReqEpsBearerInfo;
            if (AttachReqEpsBearerInfoMessage != null)
            {
                FormatMessage(AttachReqEpsBearerInfoMessage, formatData);
                formated = true;
            }
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoAttachReqEpsBearerInfo message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
