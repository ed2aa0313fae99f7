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
    // The yes/no table of 155's layer 3 text.
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    [Message(MessageIdentity.OnDeviceSmsSendRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SMS Send Request")]
    public static class OnDeviceSmsSendRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatTimestampMethod = TextUtility.GetFormatMessageMethod("Timestamp", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatTimestampMethod != null)
                {
                    formatTimestampMethod.Invoke(null, new object[] { message, formatData, context });
                }

                                    formatData.AddField("Phone Number Length", message.PhoneNumberLength);
                                if (message.OptionalPhoneNumber != null)
                {
                    formatData.BeginIE(IeAsciiString_NullTerminated.GetName(message.OptionalPhoneNumber), IeAsciiString_NullTerminated.GetValueText(message.OptionalPhoneNumber));
                    IeAsciiString_NullTerminated.FormatIE(message.OptionalPhoneNumber, formatData, context);
                    formatData.EndIE();
                }
                                formatData.AddField("SMSC Length", message.SmscLength);
                                if (message.OptionalSmscNumber != null)
                {
                    formatData.BeginIE(IeAsciiString_NullTerminated.GetName(message.OptionalSmscNumber), IeAsciiString_NullTerminated.GetValueText(message.OptionalSmscNumber));
                    IeAsciiString_NullTerminated.FormatIE(message.OptionalSmscNumber, formatData, context);
                    formatData.EndIE();
                }
                                formatData.AddField("Message Length", message.MessageLength);
                                if (message.OptionalMessage != null)
                {
                    formatData.BeginIE(IeUtf8StringNullTerminated.GetName(message.OptionalMessage), IeUtf8StringNullTerminated.GetValueText(message.OptionalMessage));
                    IeUtf8StringNullTerminated.FormatIE(message.OptionalMessage, formatData, context);
                    formatData.EndIE();
                }
                                formatData.AddField("Request Delivery Report", string.Format("{0} ({1})", message.RequestDeliveryReport, Tables.YesNoTable.Lookup((uint)message.RequestDeliveryReport)));

            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

                    NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendRequest ODSSRq = message as NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendRequest;

        if (ODSSRq != null)
        {
            FormatMessage(ODSSRq, formatData, context);
            result = true;
        }

        return result;
        }

    }

}
