using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.OnDeviceSms;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using System.Reflection;

namespace NORRIRA.Decoder.Text.OnDeviceSms
{
    [Message(MessageIdentity.OnDeviceSmsSendResponseSuccess)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SMS Send Response Success")]
    public static class OnDeviceSmsSendResponseSuccess
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatTimestampMethod = TextUtility.GetFormatMessageMethod("Timestamp", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatTimestampMethod != null)
                {
                    formatTimestampMethod.Invoke(null, new object[] { message, formatData, context });
                }

                                    formatData.AddField("ID", message.Id);

                        }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

                    NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendResponseSuccess ODSSRS = message as NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendResponseSuccess;

        if (ODSSRS != null)
        {
            FormatMessage(ODSSRS, formatData, context);
            result = true;
        }

        return result;
        }

    }

}
