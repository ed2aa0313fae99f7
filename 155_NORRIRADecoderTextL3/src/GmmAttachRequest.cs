#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GmmAttachRequest)]
    [DisplayName("Attach Request")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmAttachRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GmmAttachRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatGmmMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
                if (formatGmmMessageMethod != null)
                {
                    formatGmmMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // MsNetworkCapability : IeMsNetworkCapability
			    formatData.BeginIE(IeMsNetworkCapability.GetName(message.MsNetworkCapability), IeMsNetworkCapability.GetValueText(message.MsNetworkCapability));
                IeMsNetworkCapability.FormatIE(message.MsNetworkCapability, formatData, context);
                formatData.EndIE();

                // GprsCipheringKeySequenceNumber : IeCipheringKeySequenceNumber
			    formatData.BeginIE("GPRS Ciphering Key Sequence Number", IeCipheringKeySequenceNumber.GetValueText(message.GprsCipheringKeySequenceNumber));
                IeCipheringKeySequenceNumber.FormatIE(message.GprsCipheringKeySequenceNumber, formatData, context);
                formatData.EndIE();

                // AttachType : IeAttachType
			    formatData.BeginIE(IeAttachType.GetName(message.AttachType), IeAttachType.GetValueText(message.AttachType));
                IeAttachType.FormatIE(message.AttachType, formatData, context);
                formatData.EndIE();

                // DrxParameter : IeDrxParameter
			    formatData.BeginIE(IeDrxParameter.GetName(message.DrxParameter), IeDrxParameter.GetValueText(message.DrxParameter));
                IeDrxParameter.FormatIE(message.DrxParameter, formatData, context);
                formatData.EndIE();

                // MobileIdentity : IeMobileIdentity
			    formatData.BeginIE("Mobile Identity", IeMobileIdentity.GetValueText(message.MobileIdentity));
                IeMobileIdentity.FormatIE(message.MobileIdentity, formatData, context);
                formatData.EndIE();

                // OldRoutingAreaIdentification : IeRoutingAreaIdentification
			    formatData.BeginIE("Old Routing Area Identification", IeRoutingAreaIdentification.GetValueText(message.OldRoutingAreaIdentification));
                IeRoutingAreaIdentification.FormatIE(message.OldRoutingAreaIdentification, formatData, context);
                formatData.EndIE();

                // MsRadioAccessCapability : IeMsRadioAccessCapability
			    formatData.BeginIE(IeMsRadioAccessCapability.GetName(message.MsRadioAccessCapability), IeMsRadioAccessCapability.GetValueText(message.MsRadioAccessCapability));
                IeMsRadioAccessCapability.FormatIE(message.MsRadioAccessCapability, formatData, context);
                formatData.EndIE();

                // OptionalOldPtmsiSignature : IeP_TmsiSignature
			    if (message.OptionalOldPtmsiSignature != null)
			    {
				    formatData.BeginIE(@"Old P-TMSI Signature", IeP_TmsiSignature.GetValueText(message.OptionalOldPtmsiSignature));
				    IeP_TmsiSignature.FormatIE(message.OptionalOldPtmsiSignature, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalRequestedReadyTimerValue : IeGprsTimer
			    if (message.OptionalRequestedReadyTimerValue != null)
			    {
				    formatData.BeginIE(@"Requested READY Timer Value", IeGprsTimer.GetValueText(message.OptionalRequestedReadyTimerValue));
				    IeGprsTimer.FormatIE(message.OptionalRequestedReadyTimerValue, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalTmsiStatus : IeTmsiStatus
			    if (message.OptionalTmsiStatus != null)
			    {
				    formatData.BeginIE(IeTmsiStatus.GetName(message.OptionalTmsiStatus), IeTmsiStatus.GetValueText(message.OptionalTmsiStatus));
				    IeTmsiStatus.FormatIE(message.OptionalTmsiStatus, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalPsLcsCapability : IePsLcsCapability
			    if (message.OptionalPsLcsCapability != null)
			    {
				    formatData.BeginIE(IePsLcsCapability.GetName(message.OptionalPsLcsCapability), IePsLcsCapability.GetValueText(message.OptionalPsLcsCapability));
				    IePsLcsCapability.FormatIE(message.OptionalPsLcsCapability, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalMobileStationClassmark2 : IeMobileStationClassmark2
			    if (message.OptionalMobileStationClassmark2 != null)
			    {
				    formatData.BeginIE(IeMobileStationClassmark2.GetName(message.OptionalMobileStationClassmark2), IeMobileStationClassmark2.GetValueText(message.OptionalMobileStationClassmark2));
				    IeMobileStationClassmark2.FormatIE(message.OptionalMobileStationClassmark2, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalMobileStationClassmark3 : IeMobileStationClassmark3
			    if (message.OptionalMobileStationClassmark3 != null)
			    {
				    formatData.BeginIE(IeMobileStationClassmark3.GetName(message.OptionalMobileStationClassmark3), IeMobileStationClassmark3.GetValueText(message.OptionalMobileStationClassmark3));
				    IeMobileStationClassmark3.FormatIE(message.OptionalMobileStationClassmark3, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalSupportedCodecs : IeSupportedCodecList
			    if (message.OptionalSupportedCodecs != null)
			    {
				    formatData.BeginIE(IeSupportedCodecList.GetName(message.OptionalSupportedCodecs), IeSupportedCodecList.GetValueText(message.OptionalSupportedCodecs));
				    IeSupportedCodecList.FormatIE(message.OptionalSupportedCodecs, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalUeNetworkCapability : IeUeNetworkCapability
			    if (message.OptionalUeNetworkCapability != null)
			    {
				    formatData.BeginIE(IeUeNetworkCapability.GetName(message.OptionalUeNetworkCapability), IeUeNetworkCapability.GetValueText(message.OptionalUeNetworkCapability));
				    IeUeNetworkCapability.FormatIE(message.OptionalUeNetworkCapability, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalAdditionalMobileIdentity : IeMobileIdentity
			    if (message.OptionalAdditionalMobileIdentity != null)
			    {
				    formatData.BeginIE(@"Additional Mobile Identity", IeMobileIdentity.GetValueText(message.OptionalAdditionalMobileIdentity));
				    IeMobileIdentity.FormatIE(message.OptionalAdditionalMobileIdentity, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalAdditionalOldRoutingAreaIdentification : IeRoutingAreaIdentification2
			    if (message.OptionalAdditionalOldRoutingAreaIdentification != null)
			    {
				    formatData.BeginIE(@"Additional Old Routing Area Identification", IeRoutingAreaIdentification2.GetValueText(message.OptionalAdditionalOldRoutingAreaIdentification));
				    IeRoutingAreaIdentification2.FormatIE(message.OptionalAdditionalOldRoutingAreaIdentification, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalVoiceDomainPreferenceAndUesUsageSetting : IeVoiceDomainPreferenceAndUesUsageSetting
			    if (message.OptionalVoiceDomainPreferenceAndUesUsageSetting != null)
			    {
				    formatData.BeginIE(IeVoiceDomainPreferenceAndUesUsageSetting.GetName(message.OptionalVoiceDomainPreferenceAndUesUsageSetting), IeVoiceDomainPreferenceAndUesUsageSetting.GetValueText(message.OptionalVoiceDomainPreferenceAndUesUsageSetting));
				    IeVoiceDomainPreferenceAndUesUsageSetting.FormatIE(message.OptionalVoiceDomainPreferenceAndUesUsageSetting, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalDeviceProperties : IeDeviceProperties
			    if (message.OptionalDeviceProperties != null)
			    {
				    formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
				    IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalPtmsiType : IePtmsiType
			    if (message.OptionalPtmsiType != null)
			    {
				    formatData.BeginIE(IePtmsiType.GetName(message.OptionalPtmsiType), IePtmsiType.GetValueText(message.OptionalPtmsiType));
				    IePtmsiType.FormatIE(message.OptionalPtmsiType, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalMsNetworkFeatureSupport : IeMsNetworkFeatureSupport
			    if (message.OptionalMsNetworkFeatureSupport != null)
			    {
				    formatData.BeginIE(IeMsNetworkFeatureSupport.GetName(message.OptionalMsNetworkFeatureSupport), IeMsNetworkFeatureSupport.GetValueText(message.OptionalMsNetworkFeatureSupport));
				    IeMsNetworkFeatureSupport.FormatIE(message.OptionalMsNetworkFeatureSupport, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalOldLocationAreaIdentification : IeLocationAreaIdentification2
			    if (message.OptionalOldLocationAreaIdentification != null)
			    {
				    formatData.BeginIE(@"Old Location Area Identification", IeLocationAreaIdentification2.GetValueText(message.OptionalOldLocationAreaIdentification));
				    IeLocationAreaIdentification2.FormatIE(message.OptionalOldLocationAreaIdentification, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalAdditionalUpdateType : IeAdditionalUpdateType
			    if (message.OptionalAdditionalUpdateType != null)
			    {
				    formatData.BeginIE(IeAdditionalUpdateType.GetName(message.OptionalAdditionalUpdateType), IeAdditionalUpdateType.GetValueText(message.OptionalAdditionalUpdateType));
				    IeAdditionalUpdateType.FormatIE(message.OptionalAdditionalUpdateType, formatData, context); 
				    formatData.EndIE();
			    }

                // OptionalTmsiBasedNriContainer : IeNetworkResourceIdentifierContainer
			    if (message.OptionalTmsiBasedNriContainer != null)
			    {
				    formatData.BeginIE(@"TMSI Based NRI Container", IeNetworkResourceIdentifierContainer.GetValueText(message.OptionalTmsiBasedNriContainer));
				    IeNetworkResourceIdentifierContainer.FormatIE(message.OptionalTmsiBasedNriContainer, formatData, context); 
				    formatData.EndIE();
			    }
            }

            return;
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageTypeFound = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.L3.GmmAttachRequest;
            if (typedMessage != null) 
            {
                FormatMessage(typedMessage, formatData, context);
                messageTypeFound = true;
            }
			return messageTypeFound;
        }
    }
}
