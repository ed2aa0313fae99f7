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
    [Message(MessageIdentity.OnDeviceSmsSendResponseFailure)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SMS Send Response Failure")]
    public static class OnDeviceSmsSendResponseFailure
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendResponseFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatTimestampMethod = TextUtility.GetFormatMessageMethod("Timestamp", System.Reflection.Assembly.GetExecutingAssembly());

                if (formatTimestampMethod != null)
                {
                    formatTimestampMethod.Invoke(null, new object[] { message, formatData, context });
                }

                                    formatData.AddField("Reason Length", message.ReasonLength);
                                if (message.OptionalReason != null)
                {
                    formatData.BeginIE(IeUtf8StringNullTerminated.GetName(message.OptionalReason), IeUtf8StringNullTerminated.GetValueText(message.OptionalReason));
                    IeUtf8StringNullTerminated.FormatIE(message.OptionalReason, formatData, context);
                    formatData.EndIE();
                }

            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

                    NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendResponseFailure ODSSRF = message as NORRIRA.Decoder.Messages.OnDeviceSms.OnDeviceSmsSendResponseFailure;

        if (ODSSRF != null)
        {
            FormatMessage(ODSSRF, formatData, context);
            result = true;
        }

        return result;
        }

    }

}
