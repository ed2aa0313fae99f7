using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// Decoder for TUP message ID 41615: NET_GSM_SPEECH_CODEC_CAPABILITY_GET_RSP
    /// </summary>
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NetGsmSpeechCodecCapabilityGetRsp)]
    [System.ComponentModel.DisplayName("NET_GSM_SPEECH_CODEC_CAPABILITY_GET_RSP")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetGsmSpeechCodecCapabilityGetRsp
    {
        /// <summary>
        /// FormatMessage()
        /// Formats the given NET_GSM_SPEECH_CODEC_CAPABILITY_GET_RSP message text as displayed in Log Viewer Message Details window and NorriraTextDecoder utility output
        /// </summary>
        /// <source>
        /// 4.3.0.0
        ///     - Split FormatMessage() into two FormatMessage() to match with the message version number and the directory.
        /// </source>
        /// <param name="message">NetGsmSpeechCodecCapabilityGetRsp</param>
        /// <param name="formatData">Text decoder description of NET_GSM_SPEECH_CODEC_CAPABILITY_GET_RSP</param>
        /// <param name="context">Decoding context</param>
        private static void FormatMessage(Messages.Tup.NetGsmSpeechCodecCapabilityGetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)message).TryDecodeMessage())
            {
                MethodInfo fc = ((MethodInfo)null);
                fc = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3", Assembly.GetExecutingAssembly());
                if (fc != null) {fc.Invoke(null, new object[]{ message, formatData, context });}
                formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
                IeGenericResponseResult.FormatIE(message.result, formatData, context);
                formatData.EndIE();
                if (message.OptionalVALID != null)
                {
                    formatData.AddField("Mod", message.OptionalVALID.Mod);
                    formatData.AddField("FR1", message.OptionalVALID.FR1);
                    formatData.AddField("FR2", message.OptionalVALID.FR2);
                    formatData.AddField("HR1", message.OptionalVALID.HR1);
                    formatData.AddField("Abnormal FR", message.OptionalVALID.AFR);
                    formatData.AddField("Abnormal HR", message.OptionalVALID.AHR);
                    formatData.AddField("Reserved", message.OptionalVALID.Reserved);
                }
            }
            return;
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bRet = false;
            if (message is Messages.Tup.NetGsmSpeechCodecCapabilityGetRsp)
            {
                FormatMessage((Messages.Tup.NetGsmSpeechCodecCapabilityGetRsp)message, formatData, context);
                bRet = true;
            }
            return bRet;
        }
    }
}
