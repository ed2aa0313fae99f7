using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using IeTable = NORRIRA.Decoder.Text.OnDevicePolqa.Tables;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    [System.ComponentModel.DisplayName("POLQA Start Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)35342)]
    public static class OnDevicePolqaStartResponseFailure
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaStartResponseFailure message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Resources.devmsg_onDevice, Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                string code_txt = string.Empty;
                code_txt = string.Format(Resources.devNameVal_onDevice, IeTable.PolqaStartResponseCauseTable.Lookup(message.ErrorCause));
                formatData.AddField(Resources.devFieldDesc_onDevice_errorCause, code_txt);
            }
        }

          public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageFormatted = false;
            var deviceSetPolqaStartResponseFailure = message as global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDevicePolqaStartResponseFailure;
            if (deviceSetPolqaStartResponseFailure != null)
            {
                FormatMessage(deviceSetPolqaStartResponseFailure, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
