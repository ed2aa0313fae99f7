namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.OnDevice;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The static OnDeviceMtsi message class
    /// </summary>
    [MessageAttribute(MessageIdentity.OnDeviceSpeechSentenceConfigurationRequest)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Speech Sentence Configuration Request")]
    public static partial class OnDeviceSpeechSentenceConfigurationRequest
    {   

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSpeechSentenceConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            // Call FormatMessage method in other type of messages in another layer (e.g. Layer 3)
            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoderConstants.FormatMessageKeyForOnDevice, System.Reflection.Assembly.GetExecutingAssembly()); 

            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField((string)field_TotalNumberOfRequests, message.TotalNumberOfRequests);
            formatData.AddField((string)field_RequestNumber, message.RequestNumber);
            formatData.AddField((string)field_SpeechSentenceNameLength, message.SpeechSentenceNameLength);
            if(message.OptionalSpeechSentenceName != null)
            {
                formatData.BeginIE((string)field_OptionalSpeechSentenceName, SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalSpeechSentenceName));
                SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalSpeechSentenceName, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField((string)field_SpeechSentenceMajorRevision, message.SpeechSentenceMajorRevision);
            formatData.AddField((string)field_SpeechSentenceMinorRevision, message.SpeechSentenceMinorRevision);
            formatData.AddField((string)field_SpeechSentenceArrayLength, message.SpeechSentenceArrayLength);
            string item = string.Empty;
            if (message.SpeechSentenceArray != null)
            {
                formatData.BeginArray((string)field_SpeechSentenceArray, string.Empty);
                foreach(byte element in message.SpeechSentenceArray)
                {
                    item = String.Format((string)dec_ItemIndex, element);
                    formatData.BeginArrayItem(item);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if the message type matched</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool msgmatched = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSpeechSentenceConfigurationRequest msg = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSpeechSentenceConfigurationRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                msgmatched = true;
            }

            return msgmatched;
        }
    }
}
