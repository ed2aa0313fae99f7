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
    [DisplayName("CC Dial Response Failure")]
    [Message(IdentityRepository.MessageIdentity.ONDEVICE_CALLCONTROL_CC_DIAL_RESPONSE_FAILURE)]
    public static class OnDeviceCcDialResponseFailure
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcDialResponseFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("OnDevice", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null)
                    FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Call Identity Length", message.CallIdentityLength);
                if (message.OptionalCallIdentity != null)
                {
                    formatData.BeginIE(SharedUtility.IeAsciiString_NullTerminated.GetName(message.OptionalCallIdentity), SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalCallIdentity));
                    SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalCallIdentity, formatData, context);
                    formatData.EndIE();
                }
                string strErrorCause = string.Empty;
                strErrorCause = string.Format("{0}", message.ErrorCause);
                formatData.AddField("Error Cause", strErrorCause);
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcDialResponseFailure cs_message = message as global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcDialResponseFailure;
            if (cs_message != null)
            {
                FormatMessage(cs_message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
