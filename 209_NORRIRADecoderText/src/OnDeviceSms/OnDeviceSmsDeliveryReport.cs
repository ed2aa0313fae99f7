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
    [Message(MessageIdentity.OnDeviceSmsDeliveryReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SMS Delivery Report")]
    public static class OnDeviceSmsDeliveryReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsDeliveryReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatTimestampMethod = TextUtility.GetFormatMessageMethod("Timestamp", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatTimestampMethod != null)
                {
                    formatTimestampMethod.Invoke(null, new object[] { message, formatData, context });
                }

                                    formatData.AddField("ID", message.Id);

                        formatData.BeginIE(IeDeliveryPdu.GetName(message.Pdu), IeDeliveryPdu.GetValueText(message.Pdu));
            IeDeliveryPdu.FormatIE(message.Pdu, formatData, context);
            formatData.EndIE();

                }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

                    NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsDeliveryReport ODSDRe = message as NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsDeliveryReport;

        if (ODSDRe != null)
        {
            FormatMessage(ODSDRe, formatData, context);
            result = true;
        }

        return result;
        }

    }

}
