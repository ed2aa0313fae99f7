/*
 * Formats MelvovoLchEntityParams messages. A runtime type test in FormatMessage decides whether
 * the private overload runs. That overload sends the typed message and formatData to
 * ReflectionFormatter.FormatItem, and the boolean result reports the outcome.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoLchEntityParams)]
    public static class MelvovoLchEntityParams
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The type is written in full because MelvovoLchEntityParams alone names this static
            // class. The cast gives null for null input or other types.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoLchEntityParams LchEntityParamsMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoLchEntityParams;
            if (LchEntityParamsMessage != null)
            {
                FormatMessage(LchEntityParamsMessage, formatData);
                formated = true;
            }
            // False means no formatting call was made for this message.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoLchEntityParams message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
