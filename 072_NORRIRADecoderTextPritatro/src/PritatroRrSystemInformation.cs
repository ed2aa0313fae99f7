/*
 * Formats a decoded RR system information message. After decoding, the shared L3 RRC formatter
 * located by reflection runs. Then the special-case flag with its table text, the system
 * information length, the ARFCN and the BSIC are added in that order. The Message-based overload
 * type-checks and forwards. CreateFormatMessageHandler wraps FormatMessage in a
 * FormatMessageHandler.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Reflection;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Pritatro
{
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PritatroRrSysInfo)]
    public static class PritatroRrSystemInformation
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pritatro.PritatroRrSystemInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatter,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // If decoding fails, neither the fields below nor the shared ones are written.
            if (message.TryDecodeMessage() == true)
            {
                // A null lookup skips only the shared RRC fields; the system information fields
                // are still added.
                var formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Messages.SharedUtility.SharedUtil.MacRrcCcMessageIe.L3RRC, System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    ((MethodInfo)formatMethod).Invoke(null, new Object[] { message, formatter, context });
                }

                // The value is shown as "value - table text": a value v becomes v, then " - ",
                // then PritatroSpecialCaseMessageTable.Lookup(v).
                formatter.AddField(PritatroRrSysInfoDataItems.SpecialCaseMessage, message.SpecialCaseMessage +
                    " - " + PritatroSpecialCaseMessageTable.Lookup(message.SpecialCaseMessage));
                formatter.AddField(PritatroRrSysInfoDataItems.SysInfoLength, message.SysInfoLength);
                // An ARFCN of 65535 is shown as MessageStrings.EmptyValue rather than as a number.
                // Any other value, such as 10, is shown as is. Both branches use the same data
                // item.
                if (message.Arfcn == 65535)
                {
                    formatter.AddField(CellInformationDataItems.Arfcn, MessageStrings.EmptyValue);
                }
                else
                {
                    formatter.AddField(CellInformationDataItems.Arfcn, message.Arfcn);
                }
                
                // The BSIC is handed to its own IE formatter with the same formatter and context.
                IePritatroBsic.FormatIE(message.Bsic, formatter, context);
            }
        }

        /// <summary>
        /// Formats the PritatroRrSystemInformation message.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool fFormatted = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroRrSystemInformation myMessage =
                                    message as NORRIRA.Decoder.Messages.Pritatro.PritatroRrSystemInformation;

            // True means the type matched, not that decoding succeeded.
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
