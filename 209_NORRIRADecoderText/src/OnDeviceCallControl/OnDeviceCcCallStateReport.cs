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
    [DisplayName("CC Call State Report")]
    [Message(IdentityRepository.MessageIdentity.ONDEVICE_CALLCONTROL_CC_CALL_STATE_REPORT)]
    public static class OnDeviceCcCallStateReport
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcCallStateReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("OnDevice", System.Reflection.Assembly.GetExecutingAssembly());
                if (FormatMessageMethod != null)
                    FormatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                if (message.OptionalCallIdentity != null)
                {
                    formatData.BeginIE("Call Identity", SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalCallIdentity));
                    SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalCallIdentity, formatData, context);
                    formatData.EndIE();
                }
                string strCallStateEvent = string.Empty;
                strCallStateEvent = string.Format("{0}", message.CallStateEvent);
                formatData.AddField("Call State Event", strCallStateEvent);
                if (message.OptionalCallState != null)
                {
                    formatData.BeginIE("Call State", SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalCallState));
                    SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalCallState, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcCallStateReport cs_message = message as global::NORRIRA.Decoder.Messages.OnDeviceCallControl.OnDeviceCcCallStateReport;
            if (cs_message != null)
            {
                FormatMessage(cs_message, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
