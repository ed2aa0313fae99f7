using System.Globalization;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data 
{
    /// <summary>
    /// Text formatter for the WtpResult message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.WTP_RESULT_MESSAGE)]
    [DisplayName("WTP Result Message")]
    public static class WtpResultMessage
    {
        /// <summary>
        /// Format WtpResult message.
        /// </summary>
        /// <param name="message">Decoded WtpResult message.</param>
        /// <param name="formatter">Formatter.</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Data.WtpResultMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IeWTPCommonHeader", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
                }

                formatter.AddField("WTP Trailer Flags", string.Format(CultureInfo.CurrentCulture, "{0} ({1})", (int)message.TrailerFlags, WtpTrailerFlagTable.Lookup(message.TrailerFlags)));
                formatter.AddField("WTP TPI Retransmission", string.Format(CultureInfo.CurrentCulture, "{0} ({1})", message.RetransmissionIndicator, RetransmissionIndicatorTable.Lookup(message.RetransmissionIndicator)));
                formatter.AddField("WTP TPI TID", string.Format(CultureInfo.CurrentCulture, "{0} ({1})", message.TransactionIdResponse, TidResponseTable.Lookup(message.TransactionIdResponse)));
                formatter.AddField("RID", message.TransactionId);

                formatter.EndIE();

                formatter.AddField("WTP TPI PDU Type", string.Format(CultureInfo.CurrentCulture, "{0} ({1})", message.SolsarenPduType, SolsarenPduTypeTable.Lookup(message.SolsarenPduType)));
            }
        }

        /// <summary>
        /// Returns formated message in format WtpResult
        /// </summary>
        /// <param name="message">Message to be formated</param>
        /// <param name="formatter">Formatter tool used for formatting</param>
        /// <param name="context">Context</param>
        /// <returns>True if succeeded else false</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool returnValue = false;

            if (message is NORRIRA.Decoder.Messages.Data.WtpResultMessage)
            {
                WtpResultMessage.FormatMessage((NORRIRA.Decoder.Messages.Data.WtpResultMessage)message, formatter, context);
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Make a hadler for formatting messages in WTP Result format to string
        /// </summary>
        /// <returns>Handler</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(WtpResultMessage.FormatMessage);
        }
    }
}
