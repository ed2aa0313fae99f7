/*
 * Formats a MelvovoBlockErrorRateStats message. The public entry point casts the generic Message
 * to the concrete type, and on success forwards it with formatData to a private overload that
 * calls ReflectionFormatter.FormatItem; it returns whether that happened.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoBlockErrorRateStats)]
    public static class MelvovoBlockErrorRateStats
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // A null message or a message of another type makes this null. In that case the method
            // returns false and formatData is not handed on.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoBlockErrorRateStats MelvovoBlockErrorRateStatsMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoBlockErrorRateStats;
            if (MelvovoBlockErrorRateStatsMessage != null)
            {
                FormatMessage(MelvovoBlockErrorRateStatsMessage, formatData);
                formated = true;
            }
            return formated;
        }

        /// <summary>
        /// The typed argument picks this overload at compile time. It has no null check of its own,
        /// so it relies on the public method having already filtered out null.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoBlockErrorRateStats message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
