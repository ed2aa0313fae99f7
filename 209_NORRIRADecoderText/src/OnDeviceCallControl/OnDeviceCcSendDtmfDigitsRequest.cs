namespace NORRIRA.Decoder.Text.OnDeviceCallControl
{
    using System.Text;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CC Send DTMF Digits Request")]
    [Message(IdentityRepository.MessageIdentity.ONDEVICE_CALLCONTROL_CC_SEND_DTMF_DIGITS_REQUEST)]
    public static class OnDeviceCcSendDtmfDigitsRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSendDtmfDigitsRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("OnDevice", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null)
                    FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("DTMF Digts Length", message.DtmfDigtsLength);
                if (message.OptionalDtmfDigits != null)
                {
                    formatData.BeginIE(SharedUtility.IeAsciiString_NullTerminated.GetName(message.OptionalDtmfDigits), SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalDtmfDigits));
                    SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalDtmfDigits, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSendDtmfDigitsRequest cs_message = message as global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcSendDtmfDigitsRequest;
            if (cs_message != null)
            {
                FormatMessage(cs_message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
