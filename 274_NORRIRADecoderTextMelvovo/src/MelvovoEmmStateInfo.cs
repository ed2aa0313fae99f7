/*
 * Formats MelvovoEmmStateInfo messages. FormatMessage checks that the Message is this concrete
 * type, then forwards it with formatData through the private overload to
 * ReflectionFormatter.FormatItem. It returns false and does nothing for other input.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoEmmStateInfo)]
    public static class MelvovoEmmStateInfo
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // A null message and a mismatched type both produce null here, so the flag stays
            // false.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoEmmStateInfo MelvovoEmmStateInfoMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoEmmStateInfo;
            if (MelvovoEmmStateInfoMessage != null)
            {
                FormatMessage(MelvovoEmmStateInfoMessage, formatData);
                formated = true;
            }
            return formated;
        }

        /// <summary>
        /// The overload is chosen by the typed argument's static type. It assumes a non-null
        /// message, which the caller guarantees.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoEmmStateInfo message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
