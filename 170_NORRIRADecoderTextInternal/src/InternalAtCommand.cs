using System.Linq;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Static Class. Provides methods for formatting messages of type InternalAtCommand into text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("AT Command Report")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)(0x00003203))]
    public static class InternalAtCommand
    {
        /// <summary>
        /// Formats a InternalAtCommand and all the data included in it.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatData object handling the log information.</param>
        /// <param name="context">The context in which the formatting is done.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Internal.InternalAtCommand message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("AT Command", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.atCommand));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.atCommand, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns aditional info content of message.
        /// </summary>
        /// <param name="message">The message containing the data to get aditional info from.</param>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Internal.InternalAtCommand message)
        {
            string informationText;
            if (message.TryDecodeMessage())
            {
                informationText = string.Empty;

            informationText = string.Format("{0}", message.atCommand);
            }
            else
            {
                return string.Empty;
            }
            return informationText;
        }

        /// <summary>
        /// Formats a InternalAtCommand and all the data included in it.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatData object handling the log information.</param>
        /// <param name="context">The context in which the formatting is done.</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Internal.InternalAtCommand typedMessage = message as NORRIRA.Decoder.Messages.Internal.InternalAtCommand;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }

        /// <summary>
        /// Returns additional info content of message.
        /// </summary>
        /// <param name="message">The message containing the data to get additional info from.</param>
        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            string additionalInfo = string.Empty;
            NORRIRA.Decoder.Messages.Internal.InternalAtCommand typedMessage = message as NORRIRA.Decoder.Messages.Internal.InternalAtCommand;
            if (typedMessage != null)
            {
                additionalInfo = GetAdditionalInfoText(typedMessage);
            }
            return additionalInfo;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
