/*
 * Formats MelvovoMcsConfig messages. FormatMessage checks the runtime type of the Message, calls
 * the private overload on a match so ReflectionFormatter.FormatItem receives the typed message and
 * formatData, and returns whether that happened.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoMcsConfig)]
    public static class MelvovoMcsConfig
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The full namespace avoids binding to this enclosing class of the same name. A null
            // message or a foreign type gives null here.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoMcsConfig McsConfigMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoMcsConfig;
            if (McsConfigMessage != null)
            {
                FormatMessage(McsConfigMessage, formatData);
                formated = true;
            }
            // The result is true only after the formatter was called.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoMcsConfig message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
