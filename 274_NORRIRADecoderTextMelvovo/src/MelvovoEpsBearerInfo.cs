/*
 * Formats MelvovoEpsBearerInfo messages. The public method narrows the Message with an as cast
 * and, only for a match, calls the private overload, which forwards the typed message and
 * formatData to ReflectionFormatter.FormatItem.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoEpsBearerInfo)]
    public static class MelvovoEpsBearerInfo
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // A null message and a message of another type both give null, so the method returns
            // false without formatting.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerInfo EpsBearerInfoMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerInfo;
            if (EpsBearerInfoMessage != null)
            {
                FormatMessage(EpsBearerInfoMessage, formatData);
                formated = true;
            }
            return formated;
        }

        /// <summary>
        /// The private overload performs no null check and relies on the public method's check.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoEpsBearerInfo message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
