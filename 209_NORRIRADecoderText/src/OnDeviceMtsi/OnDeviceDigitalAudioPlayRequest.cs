namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.OnDeviceMtsi.Tables;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Decoder for message OnDeviceDigitalAudioPlayRequest
    /// </summary>
    [DisplayName("Digital Audio Play Request")]
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceDigitalAudioPlayRequest)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceDigitalAudioPlayRequest
    {
        /// <summary>
        /// Formats the decoded message into the supplied format data
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.OnDevice", Assembly.GetExecutingAssembly());
            if (formatMethod != null)
            {
                formatMethod.Invoke(null, new object[] { message, formatData, context });
            }

            string injectionTypeText = string.Format("{0}", InjectionTypeTable.Lookup(message.InjectionType));

            formatData.AddField("injectionType", injectionTypeText);
            formatData.AddField("startTime", message.StartTime);
            string repeatCounterText = string.Empty;
            if (message.RepeatCounter == 255)
            {
                repeatCounterText = "Infinite";
            }
            else
            {
                repeatCounterText = string.Format("{0}", message.RepeatCounter);
            }

            formatData.AddField("repeatCounter", repeatCounterText);
            formatData.AddField("repeatInterval", message.RepeatInterval);
            formatData.AddField("volumeControl", message.VolumeControl);
            formatData.AddField("speechSentenceNameLength", message.SpeechSentenceNameLength);
            if (message.OptionalSpeechSentenceName != null)
            {
                formatData.BeginIE("optionalSpeechSentenceName", IeAsciiString_NullTerminated.GetValueText(message.OptionalSpeechSentenceName));
                IeAsciiString_NullTerminated.FormatIE(message.OptionalSpeechSentenceName, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Formats a decoded message into the supplied format data
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayRequest typedMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceDigitalAudioPlayRequest;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            
            return retVal;
        }
    }
}
