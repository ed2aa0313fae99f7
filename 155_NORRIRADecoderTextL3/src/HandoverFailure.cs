namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.LteRrHandoverFailure), DisplayName("Handover Failure")]
    public static class HandoverFailure
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.HandoverFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                IeRrCause.FormatIE(message.RrCause, formatData, context);
                if (message.OptionalPsCause != null)
                {
                    IePsCause.FormatIE(message.OptionalPsCause, formatData, context);
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            global::NORRIRA.Decoder.Messages.L3.HandoverFailure message2 = message as global::NORRIRA.Decoder.Messages.L3.HandoverFailure;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
