/*
 * Formats MelvovoCampCellInfo messages. FormatMessage accepts any Message, narrows it with an as
 * cast, and only for a match calls the private overload, which passes the typed message to
 * ReflectionFormatter.FormatItem along with formatData.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoCampCellInfo)]
    public static class MelvovoCampCellInfo
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The cast gives null both for a null message and for a different message type. Both
            // cases skip formatting and return false.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoCampCellInfo CampCellInfoMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoCampCellInfo;
            if (CampCellInfoMessage != null)
            {
                FormatMessage(CampCellInfoMessage, formatData);
                formated = true;
            }
            return formated;
        }

        /// <summary>
        /// This overload is reached only with a non-null message, because the public method checks
        /// before calling it.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoCampCellInfo message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
