namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    [Message(MessageIdentity.ActivatePdpContextRequest)]
    [DisplayName("Activate PDP Context Request")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ActivatePdpContextRequest
    {
        private static void FormatMessage(Messages.L3.ActivatePdpContextRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.SmMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("Requested NSAPI", IeNsapi.GetValueText(message.RequestedNSAPI));
                message.RequestedNSAPI.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Requested LLC SAPI", IeLlc_Sapi.GetValueText(message.RequestedLlc_SAPI));
                message.RequestedLlc_SAPI.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Requested QoS", IeQualityOfService.GetValueText(message.RequestedQoS));
                message.RequestedQoS.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Requested PDP Address", IePacketDataProtocolAddress.GetValueText(message.RequestedAddress));
                message.RequestedAddress.FormatIE(formatData, context);
                formatData.EndIE();
                if (message.OptionalAccessPointName != null)
                {
                    formatData.BeginIE(IeAccessPointName.GetName(message.OptionalAccessPointName), IeAccessPointName.GetValueText(message.OptionalAccessPointName));
                    message.OptionalAccessPointName.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalProtocolConfigurationOptions != null)
                {
                    formatData.BeginIE(IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigurationOptions), IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigurationOptions));
                    message.OptionalProtocolConfigurationOptions.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRequestType != null)
                {
                    formatData.BeginIE(IeRequestType.GetName(message.OptionalRequestType), IeRequestType.GetValueText(message.OptionalRequestType));
                    message.OptionalRequestType.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalDeviceProperties != null)
                {
                    formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
                    message.OptionalDeviceProperties.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            Messages.L3.ActivatePdpContextRequest specific = message as Messages.L3.ActivatePdpContextRequest;
            if (specific != null)
            {
                FormatMessage(specific, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
