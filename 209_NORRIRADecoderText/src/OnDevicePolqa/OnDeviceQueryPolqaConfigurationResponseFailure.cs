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
    /// Decoder for the message OnDevicePolqaQueryConfigurationResponseFailure"
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("POLQA Query Configuration Response Failure")]
    [Message(MessageIdentity.OnDevicePolqaQueryConfigurationResponseFailure)]

    public static class OnDeviceQueryPolqaConfigurationResponseFailure
    {
        /// <summary>
        /// Decodes the message "FormatMessageOnDevicePolqaQueryConfigurationResponseFailure"
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">The text formatter </param>
        /// <param name="context">The context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceQueryPolqaConfigurationResponseFailure message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Invokes the 'FormatMessage' for the message 'OnDevicePolqaQueryConfigurationResponseFailure'.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The <see cref="FormatData"/> interface.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> interface.</param>
        /// <returns><code>true</code> if the 'FormatMessage' function exists.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceQueryPolqaConfigurationResponseFailure inst = message as NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceQueryPolqaConfigurationResponseFailure;

            if (inst != null)
            {
                OnDeviceQueryPolqaConfigurationResponseFailure.FormatMessage(inst, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
