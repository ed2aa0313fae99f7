using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    /// <summary>
    /// Decoder for the message OnDeviceQueryPolqaConfigurationResponse"
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Query Polqa Configuration Response")]
    [Message(MessageIdentity.OnDeviceQueryPolqaConfigurationResponse)]

    public static class OnDeviceQueryPolqaConfigurationResponse
    {
        /// <summary>
        /// Decodes the message "FormatMessageOnDeviceQueryPolqaConfigurationResponse"
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">The text formatter </param>
        /// <param name="context">The context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceQueryPolqaConfigurationResponse message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IePolqaConfigurationData.GetName(message.ConfigData), IePolqaConfigurationData.GetValueText(message.ConfigData));
                IePolqaConfigurationData.FormatIE(message.ConfigData, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Invokes the 'FormatMessage' for the message 'OnDeviceQueryPolqaConfigurationResponse'.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The <see cref="FormatData"/> interface.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> interface.</param>
        /// <returns><code>true</code> if the 'FormatMessage' function exists.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceQueryPolqaConfigurationResponse inst = message as NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceQueryPolqaConfigurationResponse;

            if (inst != null)
            {
                OnDeviceQueryPolqaConfigurationResponse.FormatMessage(inst, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
