using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using IeTable = NORRIRA.Decoder.Text.OnDevicePolqa.Tables;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    [System.ComponentModel.DisplayName("POLQA Log Configuration Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)35346)]
    public static class OnDeviceSetPolqaLogConfigurationResponseFailure
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaLogConfigurationResponseFailure message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Resources.devmsg_onDevice, Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }
        
         public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageFormatted = false;
            var deviceSetPolqaLogConfigurationResponseFailure = message as global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaLogConfigurationResponseFailure;
            if (deviceSetPolqaLogConfigurationResponseFailure != null)
            {
                FormatMessage(deviceSetPolqaLogConfigurationResponseFailure, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
