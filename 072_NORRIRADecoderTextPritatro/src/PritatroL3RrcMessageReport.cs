/*
 * Formats a decoded L3 RRC message report as text. After a successful decode, the shared L3 RRC
 * formatter found by reflection in this assembly writes its fields. The logical channel and
 * direction are then appended as "value - table text" pairs, but only for message types that carry
 * them. The Message-based overload type-checks and forwards to the extension method.
 * CreateFormatMessageHandler exposes FormatMessage as a FormatMessageHandler delegate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Pritatro
{
    /// <summary>
    /// This class is responsible for Formatting L3 Rrc BCCH messages from Pritatro modems.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PritatroL3RrcMessageReport)]
    public static class PritatroL3RrcMessageReport
    {
        /// <summary>
        /// Formats the PritatroL3RrcMessageReport message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pritatro.PritatroL3RrcMessageReport message, NORRIRA.Decoder.Framework.Text.FormatData formatter, 
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // A decode failure skips all output for this message, including the shared RRC fields.
            if (message.TryDecodeMessage() == true)
            {
                // The located method is invoked statically with this message, formatter and
                // context. When the lookup returns null, the type-dependent fields below are still
                // considered.
                var formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Messages.SharedUtility.SharedUtil.MacRrcCcMessageIe.L3RRC, System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    ((MethodInfo)formatMethod).Invoke(null, new Object[] { message, formatter, context });
                }

                // Downlink messages get no logical channel or direction field. With the inner
                // test, the two fields are written only when MessageType is none of Downlink,
                // Version1BigEndianPayload and Version1LittleEndianPayload. For example, a
                // Version1LittleEndianPayload message passes this test but fails the next one.
                if (message.MessageType != NORRIRA.Decoder.Messages.Pritatro.PritatroMessageType.Downlink)
                {
                    if (message.MessageType != NORRIRA.Decoder.Messages.Pritatro.PritatroMessageType.Version1BigEndianPayload &&
                        message.MessageType != NORRIRA.Decoder.Messages.Pritatro.PritatroMessageType.Version1LittleEndianPayload)
                    {
                        //Skip adding the logical channel and direction for the new type messages since there is no value for them in the raw message.
                        formatter.AddField(SharedIEInMessage.LogicalChannel, message.LogicalChannel +
                            " - " + PritatroRrcMessageReportLogicalChannelTable.Lookup(message.LogicalChannel));
                        // Like the logical channel, the direction is shown as its raw value
                        // followed by its table text: a value v becomes v, then " - ", then
                        // PritatroDirectionTable.Lookup(v).
                        formatter.AddField(PritatroL3RrcMessageReportDataItems.PritatroDirectionInMessage, message.PritatroDirection +
                            " - " + NORRIRA.Decoder.Text.Pritatro.Tables.PritatroDirectionTable.Lookup(message.PritatroDirection));
                    }
                }
            }
        }

        /// <summary>
        /// Formats the PritatroL3RrcMessageReport message.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter, 
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool fFormatted = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroL3RrcMessageReport myMessage =
                                    message as NORRIRA.Decoder.Messages.Pritatro.PritatroL3RrcMessageReport;

            // Any other concrete message type returns false here. True means only that the type
            // matched, not that decoding succeeded.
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
