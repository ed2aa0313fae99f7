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
    [Message(MessageIdentity.OnDeviceSmsSendReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SMS Send Report")]
    public static class OnDeviceSmsSendReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatTimestampMethod = TextUtility.GetFormatMessageMethod("Timestamp", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatTimestampMethod != null)
                {
                    formatTimestampMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string value;

                                    formatData.AddField("ID", message.Id);

            value = string.Format("{0}", message.SendResult);
            formatData.AddField("Send Result", value);

                        formatData.BeginIE(IeSendPdu.GetName(message.Pdu), IeSendPdu.GetValueText(message.Pdu));
            IeSendPdu.FormatIE(message.Pdu, formatData, context);
            formatData.EndIE();

                }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

                    NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendReport ODSSR = message as NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendReport;

        if (ODSSR != null)
        {
            FormatMessage(ODSSR, formatData, context);
            result = true;
        }

        return result;
        }

    }

}
