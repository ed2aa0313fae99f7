namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    [Message(MessageIdentity.RequestSecondaryPdpContextActivationReject)]
    [DisplayName("Request Secondary PDP Context Activation Reject")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RequestSecondaryPdpContextActivationReject
    {
        private static void FormatMessage(Messages.L3.RequestSecondaryPdpContextActivationReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeSmCause.GetName(message.SmCause), IeSmCause.GetValueText(message.SmCause));
                message.SmCause.FormatIE(formatData, context);
                formatData.EndIE();
                if (message.OptionalProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
                    message.OptionalProtocolConfigurationOptions.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            Messages.L3.RequestSecondaryPdpContextActivationReject specific = message as Messages.L3.RequestSecondaryPdpContextActivationReject;
            if (specific != null)
            {
                FormatMessage(specific, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
