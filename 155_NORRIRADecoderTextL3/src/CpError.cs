namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    [Message(MessageIdentity.CpError)]
    [DisplayName("CP-Error")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CpError
    {
        private static void FormatMessage(Messages.L3.CpError message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmsMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeCP_Cause.GetName(message.cause), IeCP_Cause.GetValueText(message.cause));
                message.cause.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            Messages.L3.CpError specific = message as Messages.L3.CpError;
            if (specific != null)
            {
                FormatMessage(specific, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
