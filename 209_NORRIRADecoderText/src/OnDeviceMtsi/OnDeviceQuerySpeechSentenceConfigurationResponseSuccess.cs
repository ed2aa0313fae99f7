namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Decoder for message OnDeviceQuerySpeechSentenceConfigurationResponseSuccess
    /// </summary>
    [DisplayName("Query Speech Sentence Configuration Response Success")]
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceQuerySpeechSentenceConfigurationResponseSuccess)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceQuerySpeechSentenceConfigurationResponseSuccess
    {
        /// <summary>
        /// Formats the decoded message into the supplied format data
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQuerySpeechSentenceConfigurationResponseSuccess message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField("numberOfSpeechSentences", message.NumberOfSpeechSentences);
            string speechSentenceArrayElement = string.Empty;
            if (message.SpeechSentenceArray != null)
            {
                formatData.BeginArray("speechSentenceArray", string.Empty);
                foreach (NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQuerySpeechSentenceConfigurationResponseSuccess.SpeechSentenceArrayElement element in message.SpeechSentenceArray)
                {
                    formatData.BeginArrayItem(speechSentenceArrayElement);
                    formatData.AddField("speechSentenceNameLength", element.SpeechSentenceNameLength);
                    if (element.OptionalSpeechSentenceName != null)
                    {
                        formatData.BeginIE("optionalSpeechSentenceName", IeAsciiString_NullTerminated.GetValueText(element.OptionalSpeechSentenceName));
                        IeAsciiString_NullTerminated.FormatIE(element.OptionalSpeechSentenceName, formatData, context);
                        formatData.EndIE();
                    }

                    formatData.AddField("speechSentenceMajorRevision", element.SpeechSentenceMajorRevision);
                    formatData.AddField("speechSentenceMinorRevision", element.SpeechSentenceMinorRevision);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Formats a decoded message into the supplied format data
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQuerySpeechSentenceConfigurationResponseSuccess typedMessage = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQuerySpeechSentenceConfigurationResponseSuccess;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retVal = true;
            }
            
            return retVal;
        }
    }
}
