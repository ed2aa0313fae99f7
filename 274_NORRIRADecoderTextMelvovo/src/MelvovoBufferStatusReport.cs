/*
 * Formats MelvovoBufferStatusReport messages. A type test in the public FormatMessage guards a
 * call to a private overload, and that overload sends the typed message and formatData to
 * ReflectionFormatter.FormatItem.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoBufferStatusReport)]
    public static class MelvovoBufferStatusReport
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The type is written in full because the simple name MelvovoBufferStatusReport means
            // this static class here, not the message type.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoBufferStatusReport MelvovoBufferStatusReportMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoBufferStatusReport;
            if (MelvovoBufferStatusReportMessage != null)
            {
                FormatMessage(MelvovoBufferStatusReportMessage, formatData);
                formated = true;
            }
            // The result is true only if the typed overload ran. For null or mismatched input it
            // stays false and formatData is left alone.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoBufferStatusReport message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
