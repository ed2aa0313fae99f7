/*
 * Formats a decoded GPRS LLC SAPI message. After decoding, the shared L3 RRC formatter found by
 * reflection runs, and then the direction is added with its table text. The SAPI decides the rest.
 * The Llme, RlcMac and Undefined SAPI types add nothing more. Any other SAPI adds the SAPI field.
 * It also adds the LLC header length and the abstract LLC message body, but only when the
 * formatter's current IE is "AbstractLlcMessage". The Message-based overload filters by type and
 * forwards, and CreateFormatMessageHandler wraps FormatMessage as a FormatMessageHandler.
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
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.PritatroGprsLlcSapi)]
    public static class PritatroSapi
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Pritatro.PritatroSapi message, NORRIRA.Decoder.Framework.Text.FormatData formatter,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // A failed decode writes nothing, not even the direction.
            if (message.TryDecodeMessage() == true)
            {
                // When no formatter is found, the direction and SAPI fields are still added.
                var formatMethod = TextUtility.GetFormatMessageMethod(SharedUtil.MacRrcCcMessageIe.L3RRC, System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    ((MethodInfo)formatMethod).Invoke(null, new Object[] { message, formatter, context });
                }

                formatter.AddField(PritatroSapiDataItems.PritatroSapiDirection, message.PritatroSapiDirection +
                    " - " + NORRIRA.Decoder.Text.Pritatro.Tables.PritatroDirectionTable.Lookup(message.PritatroSapiDirection));

                // Both the SAPI and the enum members are cast to uint, so the value is matched
                // against them numerically.
                switch ((uint)message.Sapi)
                {
                    case (uint)NORRIRA.Decoder.Messages.Pritatro.PritatroGprsLlcSapiType.Llme:
                    case (uint)NORRIRA.Decoder.Messages.Pritatro.PritatroGprsLlcSapiType.RlcMac:
                    case (uint)NORRIRA.Decoder.Messages.Pritatro.PritatroGprsLlcSapiType.Undefined:
                        // These three SAPI types stop after the direction field.
                        break;
                    default:
                        // The SAPI is shown as "value - table text", using PritatroLlcSapiTable.
                        formatter.AddField(PritatroSapiDataItems.UplinkLlcDlciSapi, message.Sapi +
                            " - " + NORRIRA.Decoder.Text.Pritatro.Tables.PritatroLlcSapiTable.Lookup(message.Sapi));
                    
                        // The header length and LLC body are written only when an IE is open and
                        // it equals "AbstractLlcMessage". With no IE open, or any other one, the
                        // SAPI field is the last thing added.
                        if (formatter.CurrentIE != null)
                        {
                            if (formatter.CurrentIE.Equals("AbstractLlcMessage") == true)
                            {
                                formatter.AddField(SharedMessageType.HeaderLengthOfLlcFrame, message.HeaderLengthOfLlcFrame);
                                // The LLC body follows its header length, and no new IE is begun
                                // between them.
                                IeAbstractLlcMessage.FormatIE(message.AbstractLlcMessage, formatter, context);
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Formats the PritatroSapi message.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatter,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool fFormatted = false;

            NORRIRA.Decoder.Messages.Pritatro.PritatroSapi myMessage =
                                    message as NORRIRA.Decoder.Messages.Pritatro.PritatroSapi;

            // Only a PritatroSapi returns true, and it does so even when decoding fails.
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
