/*
 * Formats MelvovoNasInfo messages. The public method casts the generic Message and, only on
 * success, sends the typed message with formatData through a private overload to
 * ReflectionFormatter.FormatItem, then reports the outcome.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoNasInfo)]
    public static class MelvovoNasInfo
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The cast yields null both for a null message and for any other message type. Either
            // way the flag stays false and nothing is formatted.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoNasInfo NasInfoMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoNasInfo;
            if (NasInfoMessage != null)
            {
                FormatMessage(NasInfoMessage, formatData);
                formated = true;
            }
            return formated;
        }

        /// <summary>
        /// This overload is reached only with a non-null message.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoNasInfo message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
