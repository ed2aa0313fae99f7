using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Contains methods for the FtpUploadMessage.
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.FtpUploadMessage)]
    public static class FtpUploadMessage
    {
        #region Message Text Decoding

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatter">The formatter.</param>
        /// <param name="context">The text message context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        public static void FormatMessage(this Messages.Data.FtpUploadMessage message, FormatData formatter, TextDecoderContext context)
        {
            formatter.AddField("Session ID", message.SessionIdentity);
            formatter.AddField("Data sent", String.Format(CultureInfo.InvariantCulture, "{0} {1}", message.Sent.ToString(DataModel.Unit.Millisecond), DataModel.ExtendsUnit.Name(DataModel.Unit.Millisecond)));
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

            var email = message as Messages.Data.FtpUploadMessage;

            if (email != null)
            {
                FormatMessage(email, formatter, context);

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
