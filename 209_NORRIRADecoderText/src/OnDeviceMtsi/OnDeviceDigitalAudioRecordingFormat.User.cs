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
    /// Formats the Digital Audio Recording message for presentation.
    /// </summary>  
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]  
    [DisplayName("Digital Audio Recording")]
    [Message(MessageIdentity.OnDeviceDigitalAudioRecording)]
    public static class OnDeviceDigitalAudioRecording
    {      
        /// <summary>
        /// Formats the Digital Audio Recording message for presentation.
        /// </summary>
        /// <param name="message">Digital Audio Recording message to present</param>
        /// <param name="formatData">Information to format with</param>
        /// <param name="context">Information to format with</param>
        private static void FormatMessage(
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioRecording message,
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
                formatData.AddField(Constants.OnDeviceDigitalAudioRecordingPcmAudioLengthFieldName, message.PcmAudioLength);

                string comment = string.Empty;
                if(message.PcmAudioArray != null)
                {
                    formatData.BeginArray(Constants.OnDeviceDigitalAudioRecordingPcmAudioText, string.Empty);
                    foreach(ushort item in message.PcmAudioArray)
                    {
                        comment = string.Format("0x{0}", item);
                        formatData.BeginArrayItem(comment);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();    
                }
            }
        }

        /// <summary>
        /// An automatic generated method that is used to format Digital Audio Recording messages.
        /// This method should be used instead of the generic FormatMessage method to improve performances.
        /// The message should be of type Digital Audio Recordingar.
        /// <param name="message">the message to format, must be of type Digital Audio Recording</param>
        /// <param name="formatData">Class used to format the text</param>
        /// <param name="context">Additional information about the decoded file</param>
        /// <returns>true if the message was handled by this method, false otherwise</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioRecording localMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioRecording;
            if(localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
