using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceModemControl;
using NORRIRA.Decoder.Text.OnDeviceModemControl;

namespace NORRIRA.Decoder.Text.OnDeviceModemControl
{
    /// <summary>
    /// Formats the Modem Control Disconnect Response Success message for presentation.
    /// </summary>  
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
    [DisplayName("Modem Control Disconnect Response Success")]
    [Message(MessageIdentity.OnDeviceModemControlDisconnctResponseSuccess)]
    public static class OnDeviceModemControlDisconnctResponseSuccess
    {      
        /// <summary>
        /// Formats the Modem Control Disconnect Response Success message for presentation.
        /// </summary>
        /// <param name="message">Modem Control Disconnect Response Success message to present</param>
        /// <param name="formatData">Information to format with</param>
        /// <param name="context">Information to format with</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.OnDeviceModemControl.OnDeviceModemControlDisconnctResponseSuccess message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.OnDeviceModemControl.OnDeviceMtcls.FormatMessage", Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{(object)message, formatData, context});
                }
            }
        }

        /// <summary>
        /// An automatic generated method that is used to format Modem Control Disconnect Response Success messages.
        /// This method should be used instead of the generic FormatMessage method to improve performances.
        /// The message should be of type Modem Control Disconnect Response Successr.
        /// <param name="message">the message to format, must be of type Modem Control Disconnect Response Success</param>
        /// <param name="formatData">Class used to format the text</param>
        /// <param name="context">Additional information about the decoded file</param>
        /// <returns>true if the message was handled by this method, false otherwise</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.OnDeviceModemControl.OnDeviceModemControlDisconnctResponseSuccess localMessage = message as NORRIRA.Decoder.Messages.OnDeviceModemControl.OnDeviceModemControlDisconnctResponseSuccess;
            if(localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
