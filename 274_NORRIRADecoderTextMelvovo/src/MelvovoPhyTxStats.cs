/*
 * Formats MelvovoPhyTxStats messages. A type test in FormatMessage guards a call to the private
 * overload, which passes the typed message and formatData to ReflectionFormatter.FormatItem. The
 * boolean result tells whether that happened.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Text.Melvovo
{
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MelvovoPhyTxStats)]
    public static class MelvovoPhyTxStats
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification="All messages need to have this method with this signature")]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            // The name is fully qualified because the bare name resolves to this static class.
            // Null input or another message type becomes null here.
            NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyTxStats PhyTxStatsMessage = message as NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyTxStats;
            if (PhyTxStatsMessage != null)
            {
                FormatMessage(PhyTxStatsMessage, formatData);
                formated = true;
            }
            // False means formatData was not passed on by this class.
            return formated;
        }

        private static void FormatMessage(NORRIRA.Decoder.Messages.Melvovo.MelvovoPhyTxStats message, FormatData formatData)
        {
            ReflectionFormatter.FormatItem(formatData, message);
        }
    }
}
