namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [MessageAttribute(MessageIdentity.LteRrChannelRequest)]
    [Obfuscation(Feature = "renaming", Exclude = true)][GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Channel Request")]
    public static class ChannelRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.ChannelRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrRandomAccessMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("Random Access Information", IeRandomAccessInfo.GetValueText(message.RAI));
                IeRandomAccessInfo.FormatIE(message.RAI, formatData, context);
                formatData.EndIE();
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            global::NORRIRA.Decoder.Messages.L3.ChannelRequest message2 = message as global::NORRIRA.Decoder.Messages.L3.ChannelRequest;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
