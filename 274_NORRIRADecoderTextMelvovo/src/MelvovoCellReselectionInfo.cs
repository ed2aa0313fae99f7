/*
 * Formats MelvovoCellReselectionInfo messages. The public method checks the message type, calls
 * the private typed overload on a match, and reports through its boolean result whether
 * ReflectionFormatter.FormatItem was invoked with formatData.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoCellReselectionInfo)]
    public static class MelvovoCellReselectionInfo
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The full namespace is required because MelvovoCellReselectionInfo alone names this
            // enclosing class. The as cast turns null or foreign message types into null here.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoCellReselectionInfo CellReselectionInfoMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoCellReselectionInfo;
            if (CellReselectionInfoMessage != null)
            {
                FormatMessage(CellReselectionInfoMessage, formatData);
                formated = true;
            }
            // False means neither formatData nor the message was passed to the formatter.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoCellReselectionInfo message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
