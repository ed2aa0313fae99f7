/*
 * Formats a decoded GSM paging message as text. The typed extension decodes first, then invokes
 * the shared L3 RRC formatter located by reflection in the executing assembly, and finally adds
 * the downlink signalling counter and the L2 pseudo length. The Message-based overload filters by
 * type and forwards to the typed one. CreateFormatMessageHandler packages FormatMessage as a
 * FormatMessageHandler.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Text.L3;
using System.Reflection;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PritatroGsmPaging)]
    public static class PritatroGsmPaging
    {
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Pritatro.PritatroGsmPaging message, FormatData formatter,
            TextDecoderContext context)
        {
            // A false result from TryDecodeMessage leaves the formatter unchanged.
            if (message.TryDecodeMessage() == true)
            {
                // The same three arguments are passed through, so the shared formatter sees this
                // message, formatter and context. If no method is found, only the two paging
                // fields are written.
                var formatMethod = TextUtility.GetFormatMessageMethod(SharedUtil.MacRrcCcMessageIe.L3RRC, System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    ((MethodInfo)formatMethod).Invoke(null, new Object[] { message, formatter, context });
                }

                formatter.AddField(PritatroGsmPagingDataItems.DownlinkSignalingCounter, message.DownlinkSignalingCounter);
                // The L2 pseudo length uses the data item shared across Pritatro messages rather
                // than one specific to paging.
                formatter.AddField(PritatroL2PseudoLengthInMessage.L2PseudoLengthDataItem, message.L2PseudoLength);
            }
        }

        /// <summary>
        /// Formats the PritatroGsmPaging message.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool fFormatted = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroGsmPaging myMessage =
                                    message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmPaging;

            // Returns true only when the message is a PritatroGsmPaging, even if its decoding then
            // fails and adds nothing.
            if (myMessage != null)
            {
                FormatMessage(myMessage, formatter, context);

                fFormatted = true;
            }

            return fFormatted;
        }

        /// <summary>
        /// Creates the format message handler.
        /// </summary>
        /// <returns></returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
    }
}
