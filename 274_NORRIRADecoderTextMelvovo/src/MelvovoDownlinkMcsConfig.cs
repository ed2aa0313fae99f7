/*
 * Formats MelvovoDownlinkMcsConfig messages. A runtime type test in the public FormatMessage
 * decides whether the private overload runs. That overload passes the typed message and formatData
 * to ReflectionFormatter.FormatItem, and the boolean result reflects whether it ran.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoDownlinkMcsConfig)]
    public static class MelvovoDownlinkMcsConfig
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The name is fully qualified because the bare name would bind to this static class.
            // The cast gives null for null input or any other message type.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoDownlinkMcsConfig DownlinkMcsConfigMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoDownlinkMcsConfig;
            if (DownlinkMcsConfigMessage != null)
            {
                FormatMessage(DownlinkMcsConfigMessage, formatData);
                formated = true;
            }
            // The result is true exactly when formatting was attempted.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoDownlinkMcsConfig message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
