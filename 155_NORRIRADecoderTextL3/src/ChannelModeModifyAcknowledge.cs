namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.LteRrChannelModeModifyAcknowledge)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Channel Mode Modify Acknowledge")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class ChannelModeModifyAcknowledge
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.ChannelModeModifyAcknowledge message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeChannelDescription2.GetName(message.ChannelDescription), IeChannelDescription2.GetValueText(message.ChannelDescription));
                IeChannelDescription2.FormatIE(message.ChannelDescription, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeChannelMode.GetName(message.ChannelMode), IeChannelMode.GetValueText(message.ChannelMode));
                IeChannelMode.FormatIE(message.ChannelMode, formatData, context);
                formatData.EndIE();
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            global::NORRIRA.Decoder.Messages.L3.ChannelModeModifyAcknowledge message2 = message as global::NORRIRA.Decoder.Messages.L3.ChannelModeModifyAcknowledge;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
