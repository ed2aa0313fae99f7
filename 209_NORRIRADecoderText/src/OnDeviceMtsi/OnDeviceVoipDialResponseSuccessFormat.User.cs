using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Text.OnDeviceMtsi;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    /// <summary>
    /// Formats the VoIP Dial Response Success message for presentation.
    /// </summary>  
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
    [DisplayName("VoIP Dial Response Success")]
    [Message(MessageIdentity.OnDeviceVoipDialResponseSuccess)]
    public static class OnDeviceVoipDialResponseSuccess
    {      
        /// <summary>
        /// Formats the VoIP Dial Response Success message for presentation.
        /// </summary>
        /// <param name="message">VoIP Dial Response Success message to present</param>
        /// <param name="formatData">Information to format with</param>
        /// <param name="context">Information to format with</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialResponseSuccess message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {

                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.OnDeviceMtsi.OnDeviceMtsi.FormatMessage", Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{(object)message, formatData, context});
                }

                // Format field ErrorCause with name and value
                string data = String.Format("0x{0}", message.ErrorCause);
                formatData.AddField(Constants.OnDeviceMtisErrorCauseText, data);
            }
        }

        /// <summary>
        /// An automatic generated method that is used to format VoIP Dial Response Success messages.
        /// This method should be used instead of the generic FormatMessage method to improve performances.
        /// The message should be of type VoIP Dial Response Successar.
        /// <param name="message">the message to format, must be of type VoIP Dial Response Success</param>
        /// <param name="formatData">Class used to format the text</param>
        /// <param name="context">Additional information about the decoded file</param>
        /// <returns>true if the message was handled by this method, false otherwise</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialResponseSuccess localMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceVoipDialResponseSuccess;
            if(localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
