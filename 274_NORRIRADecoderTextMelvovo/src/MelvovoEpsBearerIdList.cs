/*
 * Formats MelvovoEpsBearerIdList messages. A type check in the public FormatMessage guards a call
 * to the private overload. That overload passes the typed message with formatData to
 * ReflectionFormatter.FormatItem, and the boolean result reports whether this happened.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoEpsBearerIdList)]
    public static class MelvovoEpsBearerIdList
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The name is fully qualified because the simple name resolves to this static class.
            // Null input or a foreign type becomes null here.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerIdList EpsBearerIdListMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerIdList;
            if (EpsBearerIdListMessage != null)
            {
                FormatMessage(EpsBearerIdListMessage, formatData);
                formated = true;
            }
            // The result is false whenever the cast failed, and then nothing is formatted.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerIdList message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
