/*
 * Formats MelvovoMacStats messages. The public method narrows the incoming Message with an as cast
 * and, only when it matches, forwards it with formatData through the private overload to
 * ReflectionFormatter.FormatItem.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoMacStats)]
    public static class MelvovoMacStats
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // Null input and messages of other types both cast to null. Both skip formatting, so
            // the method returns false.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoMacStats MacStatsMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoMacStats;
            if (MacStatsMessage != null)
            {
                FormatMessage(MacStatsMessage, formatData);
                formated = true;
            }
            return formated;
        }

        /// <summary>
        /// There is no null check in this overload; the public method keeps null out.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoMacStats message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
