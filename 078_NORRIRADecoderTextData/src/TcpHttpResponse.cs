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
    /// This type contains methods to decode a TcpHttpResponse.
    /// </summary>
    [Message(MessageIdentity.PCM_TCP_HTTP_RESPONSE), DisplayName("HTTP Response"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TcpHttpResponse
    {

        /// <summary>
        /// Format a TcpHttpResponse
        /// </summary>
        /// <param name="message">The TcpHttpResponse</param>
        /// <param name="formatData">Format data of text decoder context</param>
        /// <param name="context">Text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.TcpHttpResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Get the method of FormatMessage from concrete DataMessageController(e.g. DataMessage) in current Assembly.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                // If do have this method, we execute this method to decode the concrete(e.g. DataMessage).
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Additional INFO's format in UI
        /// </summary>
        /// <param name="message">TcpHttpResponse to format</param>
        /// <returns>Format string</returns>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.TcpHttpResponse message)
        {
            // Decode this message first
            if (message.TryDecodeMessage())
            {
                string additionalInformation = string.Empty;
                additionalInformation = string.Format(TextDecoderConstant.AdditionalInfo,
                    message.HttpHeader.ReplyCode);
                return additionalInformation;
            }

            return string.Empty;
        }

        /// <summary>
        /// Format a TcpHttpResponse
        /// </summary>
        /// <param name="message">The TcpHttpResponse</param>
        /// <param name="formatData">Format data of text decoder context</param>
        /// <param name="context">Text decoder context</param>
        /// <returns>Whether format this TcpHttpResponse</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            // Whether format this message
            bool isFormatted = false;

            NORRIRA.Decoder.Messages.Data.TcpHttpResponse tcpHttpResponse = message as NORRIRA.Decoder.Messages.Data.TcpHttpResponse;

            if (tcpHttpResponse != null)
            {
                FormatMessage(tcpHttpResponse, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        /// <summary>
        /// Get the additional information to show in message list
        /// </summary>
        /// <param name="message">Message to be got the Additional Infomation</param>
        /// <returns>Additional info</returns>
        public static string GetAdditionalInfoText(Message message)
        {
            string additionalInfo = string.Empty;

            NORRIRA.Decoder.Messages.Data.TcpHttpResponse tcpHttpResponse = message as NORRIRA.Decoder.Messages.Data.TcpHttpResponse;
            if (tcpHttpResponse != null)
            {
                additionalInfo = GetAdditionalInfoText(tcpHttpResponse);
            }

            return additionalInfo;
        }

        /// <summary>
        /// Create the function to decode the additional info
        /// </summary>
        /// <returns>Create the function to decode the additional info</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return GetAdditionalInfoText;
        }
    }
}
