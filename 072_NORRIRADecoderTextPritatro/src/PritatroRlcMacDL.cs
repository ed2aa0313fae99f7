/*
 * Formats a decoded downlink RLC/MAC message. Once decoding succeeds, the shared MAC formatter
 * found by reflection in this assembly writes its fields, followed by access burst data and the
 * RLC/MAC message length. Then any open IE is ended, and a MAC header IE is begun and filled by
 * the downlink MAC header formatter. The Message-based overload casts and forwards.
 * CreateFormatMessageHandler returns FormatMessage wrapped in a FormatMessageHandler.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PritatroRlcMacDL)]
    public static class PritatroRlcMacDL
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pritatro.PritatroRlcMacDL message, NORRIRA.Decoder.Framework.Text.FormatData formatter,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // A failed decode produces no output and opens no IE.
            if (message.TryDecodeMessage() == true)
            {
                // This is invoked statically with the same arguments as this method. If no MAC
                // formatter is found, the remaining fields and the header are still written.
                var formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Messages.SharedUtility.SharedUtil.MacRrcCcMessageIe.MAC, System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    ((MethodInfo)formatMethod).Invoke(null, new Object[] { message, formatter, context });
                }

                formatter.AddField(PritatroRlcMacULDLDataItems.AccessBurstData, message.AccessBurstData);
                formatter.AddField(PritatroRlcMacULDLDataItems.LengthOfRlcMacMessage, message.LengthOfRlcMacMessage);
                // Ending any still-current IE first means the MAC header IE begun below does not
                // share fields with the previous one.
                if (formatter.CurrentIE != null)
                {
                    formatter.EndIE();
                }
                formatter.BeginIE(NORRIRA.Decoder.Messages.SharedUtility.SharedUtil.MacHeader.ThisDataItemName);
                // The downlink header formatter IeMacHeaderDL is used here, where the uplink
                // message uses IeMacHeaderUL. Its fields go under the IE begun just above.
                IeMacHeaderDL.FormatIE(message.MacHeader, formatter, context);
            }
        }

        /// <summary>
        /// Formats the PritatroRlcMacDL message.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool fFormatted = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroRlcMacDL myMessage =
                                    message as NORRIRA.Decoder.Messages.Pritatro.PritatroRlcMacDL;

            // Returns true once the type matches, whether or not decoding then succeeds.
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
