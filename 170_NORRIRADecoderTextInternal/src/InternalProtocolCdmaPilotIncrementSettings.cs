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
    /// Static Class. Provides methods for formatting messages of type InternalProtocolCdmaPilotIncrementSettings into text.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CDMA Pilot Increment Settings")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)(0x00003211))]
    public static class InternalProtocolCdmaPilotIncrementSettings
    {
        /// <summary>
        /// Formats a InternalProtocolCdmaPilotIncrementSettings and all the data included in it.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatData object handling the log information.</param>
        /// <param name="context">The context in which the formatting is done.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Internal.InternalProtocolCdmaPilotIncrementSettings message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                IeCdmaPilotIncrementSettingsContent.FormatIE(message.MsgContent, formatData, context);
            }
        }

        /// <summary>
        /// Formats a InternalProtocolCdmaPilotIncrementSettings and all the data included in it.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The formatData object handling the log information.</param>
        /// <param name="context">The context in which the formatting is done.</param>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Internal.InternalProtocolCdmaPilotIncrementSettings typedMessage = message as NORRIRA.Decoder.Messages.Internal.InternalProtocolCdmaPilotIncrementSettings;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
