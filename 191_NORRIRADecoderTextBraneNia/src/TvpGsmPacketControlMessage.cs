/*
 * Formats a TvpGsmPacketControlMessage, which carries either an uplink or a downlink MAC header. A
 * successful decode runs the reflection-resolved FormatMessage. It then opens one IE group and
 * fills it from the header that matches the message's Direction. The DataModel.Message overload
 * casts and delegates, and CreateFormatMessageHandler turns FormatMessage into a
 * FormatMessageHandler.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    public static class TvpGsmPacketControlMessage
    {
        #region Public extension methods

        public static void FormatMessage(this Messages.BraneNia.TvpGsmPacketControlMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod(nameof(FormatMessage), Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatter, context });                    
                }

                // The group is opened before Direction is tested, so a message that is neither
                // Uplink nor Downlink still gets an empty group.
                formatter.BeginIE(StringDecryptor.Decrypt("", 60958));

                // Direction alone decides which header is read; the other header property is not
                // touched.
                if (message.Direction == MessageDirection.Uplink)
                {
                    IeMacHeaderUL.FormatIE(message.MacHeaderUL, formatter, context);
                }
                else if(message.Direction == MessageDirection.Downlink)
                {
                    IeMacHeaderDL.FormatIE(message.MacHeaderDL, formatter, context);
                }

                // This call is reached from every branch, keeping BeginIE and EndIE paired so
                // later output lands at the outer level.
                formatter.EndIE();
            }
        }

        #endregion

        #region Public static methods

        public static bool FormatMessage(DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var formatted = false;
            var msg = message as Messages.BraneNia.TvpGsmPacketControlMessage;

            if (msg != null)
            {
                // This call binds to the typed extension above because msg's static type is the
                // specific message class.
                FormatMessage(msg, formatter, context);
                formatted = true;
            }

            return formatted;
        }

        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return FormatMessage;
        }

        #endregion
    }
}
