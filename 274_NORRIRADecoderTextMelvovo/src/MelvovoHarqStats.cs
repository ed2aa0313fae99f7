/*
 * Formats MelvovoHarqStats messages. FormatMessage tests the runtime type of the incoming Message
 * and, only on a match, sends it with formatData through a private overload to
 * ReflectionFormatter.FormatItem.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoHarqStats)]
    public static class MelvovoHarqStats
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The full namespace is needed because the bare name binds to this enclosing class.
            // The cast returns null for null input or any other type.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoHarqStats HarqStatsMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoHarqStats;
            if (HarqStatsMessage != null)
            {
                FormatMessage(HarqStatsMessage, formatData);
                formated = true;
            }
            // True means the typed overload ran, and false means formatData was not touched here.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoHarqStats message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
