namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Attach Accept")]
    [Message((int)IdentityRepository.MessageIdentity.AttachAccept)]
    public static class AttachAccept
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.AttachAccept message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("SubFormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeEpsAttachResult.GetName(message.EpsAttachResult), IeEpsAttachResult.GetValueText(message.EpsAttachResult));
                IeEpsAttachResult.FormatIE(message.EpsAttachResult, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("T3412 value", IeGprsTimer.GetValueText(message.T3412Value));
                IeGprsTimer.FormatIE(message.T3412Value, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("TAI list", IeTrackingAreaIdentityList.GetValueText(message.TaiList));
                IeTrackingAreaIdentityList.FormatIE(message.TaiList, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeESMMessageContainer.GetName(message.EsmMessageContainer), IeESMMessageContainer.GetValueText(message.EsmMessageContainer));
                IeESMMessageContainer.FormatIE(message.EsmMessageContainer, formatData, context);
                formatData.EndIE();
                if (null != message.OptionalGuti)
                {
                    formatData.BeginIE("GUTI", IeEpsMobileIdentity.GetValueText(message.OptionalGuti));
                    IeEpsMobileIdentity.FormatIE(message.OptionalGuti, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalLai)
                {
                    formatData.BeginIE(IeLocationAreaIdentification.GetName(message.OptionalLai), IeLocationAreaIdentification.GetValueText(message.OptionalLai));
                    IeLocationAreaIdentification.FormatIE(message.OptionalLai, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalMsIdentity)
                {
                    formatData.BeginIE("MS Identity", IeMobileIdentity.GetValueText(message.OptionalMsIdentity));
                    IeMobileIdentity.FormatIE(message.OptionalMsIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalEmmCause)
                {
                    formatData.BeginIE(IeEmmCause.GetName(message.OptionalEmmCause), IeEmmCause.GetValueText(message.OptionalEmmCause));
                    IeEmmCause.FormatIE(message.OptionalEmmCause, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalT3402)
                {
                    formatData.BeginIE("T3402 value", IeGprsTimer.GetValueText(message.OptionalT3402));
                    IeGprsTimer.FormatIE(message.OptionalT3402, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalT3423)
                {
                    formatData.BeginIE("T3423 value", IeGprsTimer.GetValueText(message.OptionalT3423));
                    IeGprsTimer.FormatIE(message.OptionalT3423, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalEquivalentPlmns)
                {
                    formatData.BeginIE("Equivalent PLMNs", IeNasPlmnList.GetValueText(message.OptionalEquivalentPlmns));
                    IeNasPlmnList.FormatIE(message.OptionalEquivalentPlmns, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalEmergencyNumberList)
                {
                    formatData.BeginIE(IeEmergencyNumberList.GetName(message.OptionalEmergencyNumberList), IeEmergencyNumberList.GetValueText(message.OptionalEmergencyNumberList));
                    IeEmergencyNumberList.FormatIE(message.OptionalEmergencyNumberList, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalEpsNetworkFeatureSupport)
                {
                    formatData.BeginIE(IeEpsNetworkFeatureSupport.GetName(message.OptionalEpsNetworkFeatureSupport), IeEpsNetworkFeatureSupport.GetValueText(message.OptionalEpsNetworkFeatureSupport));
                    IeEpsNetworkFeatureSupport.FormatIE(message.OptionalEpsNetworkFeatureSupport, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalAdditionalUpdateResult)
                {
                    formatData.BeginIE(IeAdditionalUpdateResult.GetName(message.OptionalAdditionalUpdateResult), IeAdditionalUpdateResult.GetValueText(message.OptionalAdditionalUpdateResult));
                    IeAdditionalUpdateResult.FormatIE(message.OptionalAdditionalUpdateResult, formatData, context);
                    formatData.EndIE();
                }
                if (null != message.OptionalT3412ExtendedValue)
                {
                    formatData.BeginIE("T3412 extended value", IeGprsTimer3.GetValueText(message.OptionalT3412ExtendedValue));
                    IeGprsTimer3.FormatIE(message.OptionalT3412ExtendedValue, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            var content = message as NORRIRA.Decoder.Messages.L3Eps.AttachAccept;
            if (null != content)
            {
                FormatMessage(content, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
