namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System.Reflection;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [System.ComponentModel.DisplayName("Close TCH Loop Acknowledge")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.CLOSE_TCH_LOOP_ACKNOWLEDGE)]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class CloseTchLoopAcknowledge
    {
        static void FormatMessage(Messages.L3.CloseTchLoopAcknowledge message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageAttributeMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.NasTestMessage", Assembly.GetExecutingAssembly());

                if (formatMessageAttributeMethod != null)
                {
                    formatMessageAttributeMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeHexString_8bit.GetName(message.data), IeHexString_8bit.GetValueText(message.data));
                IeHexString_8bit.FormatIE(message.data, formatData,  context);
                formatData.EndIE();
               
            }
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            Messages.L3.CloseTchLoopAcknowledge specificMessage = message as Messages.L3.CloseTchLoopAcknowledge;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData , context);
                handled = true;
            }

            return handled;
        }

    }
}
