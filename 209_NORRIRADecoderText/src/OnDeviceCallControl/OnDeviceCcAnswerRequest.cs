namespace NORRIRA.Decoder.Text.OnDeviceCallControl
{
    using System;
    using System.Text;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CC Answer Request")]
    [Message(IdentityRepository.MessageIdentity.ONDEVICE_CALLCONTROL_CC_ANSWER_REQUEST)]
    public static class OnDeviceCcAnswerRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcAnswerRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("OnDevice", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null)
                    FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                string strCallType = string.Empty;
                strCallType = string.Format("{0}", message.CallType);
                formatData.AddField("Call Type", strCallType);
                string strVideoCodec = string.Empty;
                strVideoCodec = string.Format("{0}", message.VideoCodec);
                formatData.AddField("Video Codec", strVideoCodec);
                string strAudioCodec = string.Empty;
                strAudioCodec = string.Format("{0}", message.AudioCodec);
                formatData.AddField("Audio Codec", strAudioCodec);
                if (message.OptionalAudioCodecRateAmrNb.HasValue)
                    formatData.AddField("Optional Audio Codec Rate Amr-Nb", message.OptionalAudioCodecRateAmrNb);
                if (message.OptionalAudioCodecRateAmrWb.HasValue)
                    formatData.AddField("Optional Audio Codec Rate Amr-Wb", message.OptionalAudioCodecRateAmrWb);
                if (message.OptionalAudioCodecRateEvrcB.HasValue)
                    formatData.AddField("Optional Audio Codec Rate Evrc-B", message.OptionalAudioCodecRateEvrcB);
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcAnswerRequest cs_message = message as global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcAnswerRequest;
            if (cs_message != null)
            {
                FormatMessage(cs_message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
