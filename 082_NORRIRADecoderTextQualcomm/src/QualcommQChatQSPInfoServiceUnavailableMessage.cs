using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text Decoder for QualcommQChatQSPInfoServiceUnavailableMessage
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommQChatQSPInfoServiceUnavailableMessage)]
    [DisplayName("QChat QSP Info Service Unavailable")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommQChatQSPInfoServiceUnavailableMessage
    {
        /// <summary>
        /// Formats the text for the QualcommQChatQSPInfoServiceUnavailableMessage message.
        /// </summary>
        /// <param name="message">The QualcommQChatQSPInfoServiceUnavailableMessage message</param>
        /// <param name="formatData">The format data of the message</param>
        /// <param name="context">The text decoder context</param>
        private static void FormatMessage(Messages.Qualcomm.QualcommQChatQSPInfoServiceUnavailableMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Invoke the Shared Utility FormatMessage
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.SharedUtility.SharedUtilityQChatQSPInfoServiceUnavailableMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }

                string hexValue = string.Empty;
                hexValue = string.Format("{0}", message.FailReason);
                formatData.AddField("Fail Reason", hexValue);
            }
        }

        /// <summary>Formats the text for the QualcommQChatQSPInfoServiceUnavailableMessage message.</summary>
        /// <param name="message">The QualcommQChatQSPInfoServiceUnavailableMessage message</param>
        /// <param name="formatData">The format data of the message</param>
        /// <param name="context">The text decoder context</param>
        /// <returns>True, if the message was formatted; False, otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.Qualcomm.QualcommQChatQSPInfoServiceUnavailableMessage specificMessage = message as Messages.Qualcomm.QualcommQChatQSPInfoServiceUnavailableMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
