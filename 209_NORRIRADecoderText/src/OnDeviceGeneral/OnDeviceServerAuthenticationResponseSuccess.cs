using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceGeneral_ServerAuthenticationResponseSuccess)]
    [DisplayName("Server Authentication Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceServerAuthenticationResponseSuccess
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServerAuthenticationResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var basebaseMethod = TextUtility.GetFormatMessageMethod("BaseDecodeRule", Assembly.GetExecutingAssembly());
                if (basebaseMethod != null)
                {
                    basebaseMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("ChallengeLength", message.ChallengeLength);
                formatData.BeginIE("ChallengeArray", IeHexString_8bit.GetValueText(message.ChallengeArray));
                IeHexString_8bit.FormatIE(message.ChallengeArray, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeResult = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServerAuthenticationResponseSuccess castedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServerAuthenticationResponseSuccess;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                decodeResult = true;
            }
            return decodeResult;
        }
    }
}
