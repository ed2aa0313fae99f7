/*
 * Formats MelvovoInitialCellSelectionConfig messages. The public FormatMessage casts the generic
 * Message to the concrete type and, on success, passes it with formatData through the private
 * overload to ReflectionFormatter.FormatItem. It returns whether that path was taken.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoInitialCellSelectionConfig)]
    public static class MelvovoInitialCellSelectionConfig
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // Both a null message and a message of a different type produce null here. In either
            // case formatting is skipped and the method returns false.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoInitialCellSelectionConfig InitialCellSelectionConfigMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoInitialCellSelectionConfig;
            if (InitialCellSelectionConfigMessage != null)
            {
                FormatMessage(InitialCellSelectionConfigMessage, formatData);
                formated = true;
            }
            return formated;
        }

        /// <summary>
        /// The typed parameter picks this overload at compile time. It depends on the public method
        /// having excluded null before calling it.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoInitialCellSelectionConfig message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
