using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using IeTable = NORRIRA.Decoder.Text.OnDevicePolqa.Tables;

namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
	[System.ComponentModel.DisplayName("Set POLQA Configuration Response")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)35333)]
    public static class OnDeviceSetPolqaConfigurationResponse
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaConfigurationResponse message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(Resources.devmsg_onDevice, Assembly.GetExecutingAssembly());
                if(formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                {
                    string bad_param_name = string.Empty;
                
                    bad_param_name = string.Format(Resources.devNameVal_onDevice, IeTable.PolqaConfigurationResultTable.Lookup(message.ErrorCause));
                    formatData.AddField(Resources.devFieldDesc_onDevice_reason, bad_param_name);
                }
            }
        }

         public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageFormatted = false;
            var deviceSetPolqaConfigurationResponse = message as global::NORRIRA.Decoder.Messages.OnDevicePolqa.OnDeviceSetPolqaConfigurationResponse;
            if (deviceSetPolqaConfigurationResponse != null)
            {
                FormatMessage(deviceSetPolqaConfigurationResponse, formatData, context);
                messageFormatted = true;
            }

            return messageFormatted;
        }
    }
}
