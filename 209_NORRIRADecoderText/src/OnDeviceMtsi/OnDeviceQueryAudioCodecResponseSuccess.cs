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
    [MessageAttribute(MessageIdentity.OnDeviceQueryAudioCodecResponseSuccess)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Query Audio Codec Response Success")]
    public static partial class OnDeviceQueryAudioCodecResponseSuccess
    {   

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQueryAudioCodecResponseSuccess message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField((string)field_CodecArrayLength, message.CodecArrayLength);
            string item = string.Empty;
            if (message.CodecArray != null)
            {
                formatData.BeginArray((string)field_CodecArray, string.Empty);
                foreach(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQueryAudioCodecResponseSuccess.CodecArrayElement element in message.CodecArray)
                {
                    formatData.BeginArrayItem(item);
                    string audioCodec = string.Empty;
                    audioCodec = String.Format((string)dec_ItemIndex, element.AudioCodec);
                    formatData.AddField((string)field_AudioCodec, audioCodec);
                    if(element.OptionalAudioCodecRateAmrNb != null)
                    {
                        NORRIRA.Decoder.Text.OnDeviceMtsi.IeAudioCodecRateAmrNb.FormatIE(element.OptionalAudioCodecRateAmrNb, formatData, context);
                    }
                    if(element.OptionalAudioCodecRateAmrWb != null)
                    {
                        NORRIRA.Decoder.Text.OnDeviceMtsi.IeAudioCodecRateAmrWb.FormatIE(element.OptionalAudioCodecRateAmrWb, formatData, context);
                    }
                    if(element.OptionalAudioCodecRateEvrcB != null)
                    {
                        NORRIRA.Decoder.Text.OnDeviceMtsi.IeAudioCodecRateEvrcB.FormatIE(element.OptionalAudioCodecRateEvrcB, formatData, context);
                    }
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
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQueryAudioCodecResponseSuccess msg = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceQueryAudioCodecResponseSuccess;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                msgmatched = true;
            }

            return msgmatched;
        }
    }
}
