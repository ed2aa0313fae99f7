namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.DeactivatePdpContextRequest)]
    [DisplayName("Deactivate PDP Context Request")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DeactivatePdpContextRequest
    {
        private static void FormatMessage(Messages.L3.DeactivatePdpContextRequest message, FormatData formatData, TextDecoderContext context)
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
                if (message.OptionalTearDownIndicator != null)
                {
                    formatData.BeginIE(IeTearDownIndicator.GetName(message.OptionalTearDownIndicator), IeTearDownIndicator.GetValueText(message.OptionalTearDownIndicator));
                    message.OptionalTearDownIndicator.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
                    message.OptionalProtocolConfigurationOptions.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMbmsProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeMbmsProtocolConfigurationOptions.GetName(message.OptionalMbmsProtocolConfigurationOptions), IeMbmsProtocolConfigurationOptions.GetValueText(message.OptionalMbmsProtocolConfigurationOptions));
                    message.OptionalMbmsProtocolConfigurationOptions.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalT3396Value != null)
                {
                    formatData.BeginIE("T3396 Value", IeGprsTimer3.GetValueText(message.OptionalT3396Value));
                    message.OptionalT3396Value.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            Messages.L3.DeactivatePdpContextRequest specific = message as Messages.L3.DeactivatePdpContextRequest;
            if (specific != null)
            {
                FormatMessage(specific, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
