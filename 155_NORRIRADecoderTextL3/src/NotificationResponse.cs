namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.LteRrNotificationResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Notification Response")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class NotificationResponse
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.NotificationResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("Mobile Station Classmark", IeMobileStationClassmark2.GetValueText(message.msClassmark));
                IeMobileStationClassmark2.FormatIE(message.msClassmark, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Mobile Identity", IeMobileIdentity.GetValueText(message.mobileIdentity));
                IeMobileIdentity.FormatIE(message.mobileIdentity, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Group or broadcast call reference", IeDescriptiveGroupOrBroadcastCallReference.GetValueText(message.GroupOrBroadcastCallReference));
                IeDescriptiveGroupOrBroadcastCallReference.FormatIE(message.GroupOrBroadcastCallReference, formatData, context);
                formatData.EndIE();
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            global::NORRIRA.Decoder.Messages.L3.NotificationResponse message2 = message as global::NORRIRA.Decoder.Messages.L3.NotificationResponse;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
