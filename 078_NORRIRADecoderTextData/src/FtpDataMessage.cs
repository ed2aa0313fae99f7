using System.Linq;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// This type contains methods to decode a FtpDataMessage.
    /// </summary>
    [Message(MessageIdentity.FTP_DATA_MSG), DisplayName("FTP Data Message"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FtpDataMessage
    {
        /// <summary>
        /// Format a FtpDataMessage
        /// </summary>
        /// <param name="message">The FtpDataMessage</param>
        /// <param name="formatData">Format data of text decoder context</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.FtpDataMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Get the method of FormatMessage from concrete DataMessageController(e.g. FTPDataMessage) in current Assembly.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                // If do have this method, we execute this method to decode the concrete(e.g. DataMessage), then decode the common message.
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeFTPDataHeader.GetName(message.FTPDataHeader), IeFTPDataHeader.GetValueText(message.FTPDataHeader));
                IeFTPDataHeader.FormatIE(message.FTPDataHeader, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Format a FtpDataMessage
        /// </summary>
        /// <param name="message">The FtpDataMessage</param>
        /// <param name="formatData">Format data of text decoder context</param>
        /// <param name="context">Text decoder context</param>
        /// <returns>Whether format this FtpDataMessage</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // Whether format this message
            bool isFormatted = false;

            NORRIRA.Decoder.Messages.Data.FtpDataMessage ftpDataMessage = message as NORRIRA.Decoder.Messages.Data.FtpDataMessage;

            if (ftpDataMessage != null)
            {
                FormatMessage(ftpDataMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
