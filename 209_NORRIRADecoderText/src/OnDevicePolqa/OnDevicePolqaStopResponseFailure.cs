using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using IeTable = NORRIRA.Decoder.Text.OnDevicePolqa.Tables;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    [System.ComponentModel.DisplayName("POLQA Stop Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)35343)]
    public static class OnDevicePolqaStopResponseFailure
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaStopResponseFailure message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
            var deviceSetPolqaStopResponseFailure = message as global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaStopResponseFailure;
            if (deviceSetPolqaStopResponseFailure != null)
            {
                FormatMessage(deviceSetPolqaStopResponseFailure, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
