#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// GmmRoutingAreaUpdateRequest class provides a format method called FormatMessage
    /// to format the GmmRoutingAreaUpdateRequest message.
    /// </summary>
    [MessageAttribute(MessageIdentity.GmmRoutingAreaUpdateRequest)]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [DisplayName("Routing Area Update Request")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GmmRoutingAreaUpdateRequest
    {
        /// <summary>
        /// A FormatMessage method to format a GmmRoutingAreaUpdateRequest message into shortline, detailedLine
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        private static void FormatMessage(Messages.L3.GmmRoutingAreaUpdateRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodFormatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GmmMessage", Assembly.GetExecutingAssembly());
                methodFormatMessage?.Invoke(null, new object[] { message, formatData, context });

                formatData.BeginIE("GPRS Ciphering Key Sequence Number", IeCipheringKeySequenceNumber.GetValueText(message.GprsCipheringKeySequenceNumber));
                IeCipheringKeySequenceNumber.FormatIE(message.GprsCipheringKeySequenceNumber, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeUpdateType.GetName(message.UpdateType), IeUpdateType.GetValueText(message.UpdateType));
                IeUpdateType.FormatIE(message.UpdateType, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Old Routing Area Identification", IeRoutingAreaIdentification.GetValueText(message.OldRoutingAreaIdentification));
                IeRoutingAreaIdentification.FormatIE(message.OldRoutingAreaIdentification, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeMsRadioAccessCapability.GetName(message.MsRadioAccessCapability), IeMsRadioAccessCapability.GetValueText(message.MsRadioAccessCapability));
                IeMsRadioAccessCapability.FormatIE(message.MsRadioAccessCapability, formatData, context);
                formatData.EndIE();
                if (message.OptionalOldPtmsiSignature != null)
                {
                    formatData.BeginIE("Old P-TMSI Signature", IeP_TmsiSignature.GetValueText(message.OptionalOldPtmsiSignature));
                    IeP_TmsiSignature.FormatIE(message.OptionalOldPtmsiSignature, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRequestedReadyTimerValue != null)
                {
                    formatData.BeginIE("Requested READY Timer Value", IeGprsTimer.GetValueText(message.OptionalRequestedReadyTimerValue));
                    IeGprsTimer.FormatIE(message.OptionalRequestedReadyTimerValue, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalDrxParameter != null)
                {
                    formatData.BeginIE(IeDrxParameter.GetName(message.OptionalDrxParameter), IeDrxParameter.GetValueText(message.OptionalDrxParameter));
                    IeDrxParameter.FormatIE(message.OptionalDrxParameter, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalTmsiStatus != null)
                {
                    formatData.BeginIE(IeTmsiStatus.GetName(message.OptionalTmsiStatus), IeTmsiStatus.GetValueText(message.OptionalTmsiStatus));
                    IeTmsiStatus.FormatIE(message.OptionalTmsiStatus, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalPtmsi != null)
                {
                    formatData.BeginIE("P-TMSI", IeMobileIdentity.GetValueText(message.OptionalPtmsi));
                    IeMobileIdentity.FormatIE(message.OptionalPtmsi, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMsNetworkCapability != null)
                {
                    formatData.BeginIE(IeMsNetworkCapability.GetName(message.OptionalMsNetworkCapability), IeMsNetworkCapability.GetValueText(message.OptionalMsNetworkCapability));
                    IeMsNetworkCapability.FormatIE(message.OptionalMsNetworkCapability, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalPdpContextStatus != null)
                {
                    formatData.BeginIE(IePdpContextStatus.GetName(message.OptionalPdpContextStatus), IePdpContextStatus.GetValueText(message.OptionalPdpContextStatus));
                    IePdpContextStatus.FormatIE(message.OptionalPdpContextStatus, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalPsLcsCapability != null)
                {
                    formatData.BeginIE(IePsLcsCapability.GetName(message.OptionalPsLcsCapability), IePsLcsCapability.GetValueText(message.OptionalPsLcsCapability));
                    IePsLcsCapability.FormatIE(message.OptionalPsLcsCapability, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMbmsContextStatus != null)
                {
                    formatData.BeginIE(IeMbmsContextStatus.GetName(message.OptionalMbmsContextStatus), IeMbmsContextStatus.GetValueText(message.OptionalMbmsContextStatus));
                    IeMbmsContextStatus.FormatIE(message.OptionalMbmsContextStatus, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalUeNetworkCapability != null)
                {
                    formatData.BeginIE(IeUeNetworkCapability.GetName(message.OptionalUeNetworkCapability), IeUeNetworkCapability.GetValueText(message.OptionalUeNetworkCapability));
                    IeUeNetworkCapability.FormatIE(message.OptionalUeNetworkCapability, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalAdditionalMobileIdentity != null)
                {
                    formatData.BeginIE("Additional Mobile Identity", IeMobileIdentity.GetValueText(message.OptionalAdditionalMobileIdentity));
                    IeMobileIdentity.FormatIE(message.OptionalAdditionalMobileIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalAdditionalOldRoutingAreaIdentification != null)
                {
                    formatData.BeginIE("Additional Old Routing Area Identification", IeRoutingAreaIdentification2.GetValueText(message.OptionalAdditionalOldRoutingAreaIdentification));
                    IeRoutingAreaIdentification2.FormatIE(message.OptionalAdditionalOldRoutingAreaIdentification, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMobileStationClassmark2 != null)
                {
                    formatData.BeginIE(IeMobileStationClassmark2.GetName(message.OptionalMobileStationClassmark2), IeMobileStationClassmark2.GetValueText(message.OptionalMobileStationClassmark2));
                    IeMobileStationClassmark2.FormatIE(message.OptionalMobileStationClassmark2, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMobileStationClassmark3 != null)
                {
                    formatData.BeginIE(IeMobileStationClassmark3.GetName(message.OptionalMobileStationClassmark3), IeMobileStationClassmark3.GetValueText(message.OptionalMobileStationClassmark3));
                    IeMobileStationClassmark3.FormatIE(message.OptionalMobileStationClassmark3, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalSupportedCodecs != null)
                {
                    formatData.BeginIE(IeSupportedCodecList.GetName(message.OptionalSupportedCodecs), IeSupportedCodecList.GetValueText(message.OptionalSupportedCodecs));
                    IeSupportedCodecList.FormatIE(message.OptionalSupportedCodecs, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalVoiceDomainPreferenceAndUesUsageSetting != null)
                {
                    formatData.BeginIE(IeVoiceDomainPreferenceAndUesUsageSetting.GetName(message.OptionalVoiceDomainPreferenceAndUesUsageSetting), IeVoiceDomainPreferenceAndUesUsageSetting.GetValueText(message.OptionalVoiceDomainPreferenceAndUesUsageSetting));
                    IeVoiceDomainPreferenceAndUesUsageSetting.FormatIE(message.OptionalVoiceDomainPreferenceAndUesUsageSetting, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalPtmsiType != null)
                {
                    formatData.BeginIE(IePtmsiType.GetName(message.OptionalPtmsiType), IePtmsiType.GetValueText(message.OptionalPtmsiType));
                    IePtmsiType.FormatIE(message.OptionalPtmsiType, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalDeviceProperties != null)
                {
                    formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
                    IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMsNetworkFeatureSupport != null)
                {
                    formatData.BeginIE(IeMsNetworkFeatureSupport.GetName(message.OptionalMsNetworkFeatureSupport), IeMsNetworkFeatureSupport.GetValueText(message.OptionalMsNetworkFeatureSupport));
                    IeMsNetworkFeatureSupport.FormatIE(message.OptionalMsNetworkFeatureSupport, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalOldLocationAreaIdentification != null)
                {
                    formatData.BeginIE("Old Location Area Identification", IeLocationAreaIdentification2.GetValueText(message.OptionalOldLocationAreaIdentification));
                    IeLocationAreaIdentification2.FormatIE(message.OptionalOldLocationAreaIdentification, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalAdditionalUpdateType != null)
                {
                    formatData.BeginIE(IeAdditionalUpdateType.GetName(message.OptionalAdditionalUpdateType), IeAdditionalUpdateType.GetValueText(message.OptionalAdditionalUpdateType));
                    IeAdditionalUpdateType.FormatIE(message.OptionalAdditionalUpdateType, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalTmsiBasedNriContainer != null)
                {
                    formatData.BeginIE("TMSI Based NRI Container", IeNetworkResourceIdentifierContainer.GetValueText(message.OptionalTmsiBasedNriContainer));
                    IeNetworkResourceIdentifierContainer.FormatIE(message.OptionalTmsiBasedNriContainer, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// A FormatMessage method to format a message into shortline, detailedLine and hexOffset.
        /// </summary>
        /// <param name="message">The message to be formatted</param>
        /// <param name="formatData">The formatData class</param>
        /// <param name="context">the TextDecoderContext</param>
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;

            Messages.L3.GmmRoutingAreaUpdateRequest decodedMessage = message as Messages.L3.GmmRoutingAreaUpdateRequest;

            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
