using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Contains methods for the WtpMessage.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.Message(IdentityRepository.MessageIdentity.SolsarenMessage)]
    [System.ComponentModel.DisplayName("WTP Message")]
    public static class WtpMessage
    {
        #region Message Text Decoding

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The text message context.</param>
        public static void FormatMessage(this Messages.Data.WtpMessage message, FormatData formatter, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
                return;

            var method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] { message, formatter, context });

            formatter.BeginIE("WTP Message");

            formatter.AddField("Continue Flag", message.ContinueFlag);
            formatter.AddField("Pdu Type Code", String.Format(CultureInfo.CurrentCulture, "0x{0:X2} - {1}", message.PduType, WtpPduTypeTable.Lookup(message.PduType)));
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if the message has been formatted, false if not.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatter, TextDecoderContext context)
        {
            var result = false;

            var WTPMessage = message as Messages.Data.WtpMessage;

            if (WTPMessage != null)
            {
                FormatMessage(WTPMessage, formatter, context);

                result = true;
            }

            return result;
        }
        #endregion

        #region Other Methods

        /// <summary>
        /// Creates the format message handler.
        /// </summary>
        /// <returns>A FormatMessageHandler.</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            return new FormatMessageHandler(FormatMessage);
        }
        #endregion
    }
}
