using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [MessageAttribute(IdentityRepository.MessageIdentity.OnDeviceGeneral_SetServerConfigurationResponseSuccess)]
    [DisplayName("Set Server Configuration Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceSetServerConfigurationResponseSuccess
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var basebaseMethod = TextUtility.GetFormatMessageMethod("BaseDecodeRule", Assembly.GetExecutingAssembly());
                if (basebaseMethod != null)
                {
                    basebaseMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("ErrorCode8bit", message.ErrorCode8bit);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decodeResult = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationResponseSuccess castedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationResponseSuccess;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                decodeResult = true;
            }
            return decodeResult;
        }
    }
}
