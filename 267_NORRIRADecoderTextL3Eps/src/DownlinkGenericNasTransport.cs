namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Downlink Generic NAS Transport")]
    [Message((int)IdentityRepository.MessageIdentity.DownlinkGenericNasTransport)]
    public static class DownlinkGenericNasTransport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.DownlinkGenericNasTransport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("SubFormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeNasGenericMessageContainerType.GetName(message.GenericMessageContainerType), IeNasGenericMessageContainerType.GetValueText(message.GenericMessageContainerType));
                IeNasGenericMessageContainerType.FormatIE(message.GenericMessageContainerType, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeNasGenericMessageContainer.GetName(message.GenericMessageContainer), IeNasGenericMessageContainer.GetValueText(message.GenericMessageContainer));
                IeNasGenericMessageContainer.FormatIE(message.GenericMessageContainer, formatData, context);
                formatData.EndIE();
                if (null != message.OptionalAdditionalInformation)
                {
                    formatData.BeginIE(IeAdditionalInformation.GetName(message.OptionalAdditionalInformation), IeAdditionalInformation.GetValueText(message.OptionalAdditionalInformation));
                    IeAdditionalInformation.FormatIE(message.OptionalAdditionalInformation, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var content = message as NORRIRA.Decoder.Messages.L3Eps.DownlinkGenericNasTransport;
            if (null != content)
            {
                FormatMessage(content, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
