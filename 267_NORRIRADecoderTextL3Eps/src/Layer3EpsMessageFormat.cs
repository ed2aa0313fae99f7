using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// Provides functionality to format the message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Tracking Area Update Request")]
    [Message(MessageIdentity.LteTrackingAreaUpdateRequest)]
    public static class TrackingAreaUpdateRequest
    {
        #region Constructors

        #endregion

        #region Static methods

        /// <summary>
        /// This method is called to format the newly created message
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">Output data for the intellisence</param>
        /// <param name="context">The context</param>
        private static void FormatMessage(Messages.L3Eps.TrackingAreaUpdateRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // Format the decoded message parameters
                formatData.BeginIE(IeNasKeySetIdentifier.GetName(message.NasKeySetIdentifier), IeNasKeySetIdentifier.GetValueText(message.NasKeySetIdentifier));
                IeNasKeySetIdentifier.FormatIE(message.NasKeySetIdentifier, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeEpsUpdateType.GetName(message.EpsUpdateType), IeEpsUpdateType.GetValueText(message.EpsUpdateType));
                IeEpsUpdateType.FormatIE(message.EpsUpdateType, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeEpsMobileIdentity.GetName(message.OldGuti), IeEpsMobileIdentity.GetValueText(message.OldGuti));
                IeEpsMobileIdentity.FormatIE(message.OldGuti, formatData, context);
                formatData.EndIE();

                // If Non-Current Native NAS Key Set Identifier is present, format it
                if (message.OptionalNonCurrentNativeNasKeySetIdentifier != null)
                {
                    formatData.BeginIE(IeNasKeySetIdentifier.GetName(message.OptionalNonCurrentNativeNasKeySetIdentifier), IeNasKeySetIdentifier.GetValueText(message.OptionalNonCurrentNativeNasKeySetIdentifier));
                    IeNasKeySetIdentifier.FormatIE(message.OptionalNonCurrentNativeNasKeySetIdentifier, formatData, context);
                    formatData.EndIE();
                }

                // If GPRS Ciphering Key Sequence Number is present, format it
                if (message.OptionalGprsCipheringKeySequenceNumber != null)
                {
                    formatData.BeginIE(IeCipheringKeySequenceNumber.GetName(message.OptionalGprsCipheringKeySequenceNumber), IeCipheringKeySequenceNumber.GetValueText(message.OptionalGprsCipheringKeySequenceNumber));
                    IeCipheringKeySequenceNumber.FormatIE(message.OptionalGprsCipheringKeySequenceNumber, formatData, context);
                    formatData.EndIE();
                }

                // If Old P-TMSI Signature is present, format it
                if (message.OptionalOldPtmsiSignature != null)
                {
                    formatData.BeginIE(IeP_TmsiSignature.GetName(message.OptionalOldPtmsiSignature), IeP_TmsiSignature.GetValueText(message.OptionalOldPtmsiSignature));
                    IeP_TmsiSignature.FormatIE(message.OptionalOldPtmsiSignature, formatData, context);
                    formatData.EndIE();
                }

                // If Additional GUTI is present, format it
                if (message.OptionalAdditionalGuti != null)
                {
                    formatData.BeginIE(IeEpsMobileIdentity.GetName(message.OptionalAdditionalGuti), IeEpsMobileIdentity.GetValueText(message.OptionalAdditionalGuti));
                    IeEpsMobileIdentity.FormatIE(message.OptionalAdditionalGuti, formatData, context);
                    formatData.EndIE();
                }

                // If NonceUe is present, format it
                if (message.OptionalNonceUe != null)
                {
                    formatData.BeginIE(IeNonce.GetName(message.OptionalNonceUe), IeNonce.GetValueText(message.OptionalNonceUe));
                    IeNonce.FormatIE(message.OptionalNonceUe, formatData, context);
                    formatData.EndIE();
                }

                // If UE Network Capability is present, format it
                if (message.OptionalUeNetworkCapability != null)
                {
                    formatData.BeginIE(IeUeNetworkCapability.GetName(message.OptionalUeNetworkCapability), IeUeNetworkCapability.GetValueText(message.OptionalUeNetworkCapability));
                    IeUeNetworkCapability.FormatIE(message.OptionalUeNetworkCapability, formatData, context);
                    formatData.EndIE();
                }

                // If Last Visited Registered TAI is present, format it
                if (message.OptionalLastVisitedRegisteredTai != null)
                {
                    formatData.BeginIE(IeTrackingAreaIdentity.GetName(message.OptionalLastVisitedRegisteredTai), IeTrackingAreaIdentity.GetValueText(message.OptionalLastVisitedRegisteredTai));
                    IeTrackingAreaIdentity.FormatIE(message.OptionalLastVisitedRegisteredTai, formatData, context);
                    formatData.EndIE();
                }

                // If DRX Parameter is present, format it
                if (message.OptionalDrxParameter != null)
                {
                    formatData.BeginIE(IeDrxParameter.GetName(message.OptionalDrxParameter), IeDrxParameter.GetValueText(message.OptionalDrxParameter));
                    IeDrxParameter.FormatIE(message.OptionalDrxParameter, formatData, context);
                    formatData.EndIE();
                }

                // If UE Radio Capability Information Update Needed is present, format it
                if (message.OptionalUeRadioCapabilityInformationUpdateNeeded != null)
                {
                    formatData.BeginIE(IeUeRadioCapabilityInformationUpdateNeeded.GetName(message.OptionalUeRadioCapabilityInformationUpdateNeeded), IeUeRadioCapabilityInformationUpdateNeeded.GetValueText(message.OptionalUeRadioCapabilityInformationUpdateNeeded));
                    IeUeRadioCapabilityInformationUpdateNeeded.FormatIE(message.OptionalUeRadioCapabilityInformationUpdateNeeded, formatData, context);
                    formatData.EndIE();
                }

                // If EPS Bearer Context Status is present, format it
                if (message.OptionalEpsBearerContextStatus != null)
                {
                    formatData.BeginIE(IeEpsBearerContextStatus.GetName(message.OptionalEpsBearerContextStatus), IeEpsBearerContextStatus.GetValueText(message.OptionalEpsBearerContextStatus));
                    IeEpsBearerContextStatus.FormatIE(message.OptionalEpsBearerContextStatus, formatData, context);
                    formatData.EndIE();
                }

                // If MS Network Capability is present, format it
                if (message.OptionalMsNetworkCapability != null)
                {
                    formatData.BeginIE(IeMsNetworkCapability.GetName(message.OptionalMsNetworkCapability), IeMsNetworkCapability.GetValueText(message.OptionalMsNetworkCapability));
                    IeMsNetworkCapability.FormatIE(message.OptionalMsNetworkCapability, formatData, context);
                    formatData.EndIE();
                }

                // If Old Location Area Identification is present, format it
                if (message.OptionalOldLocationAreaIdentification != null)
                {
                    formatData.BeginIE(IeLocationAreaIdentification.GetName(message.OptionalOldLocationAreaIdentification), IeLocationAreaIdentification.GetValueText(message.OptionalOldLocationAreaIdentification));
                    IeLocationAreaIdentification.FormatIE(message.OptionalOldLocationAreaIdentification, formatData, context);
                    formatData.EndIE();
                }

                // If TMSI Status is present, format it
                if (message.OptionalTmsiStatus != null)
                {
                    formatData.BeginIE(IeTmsiStatus.GetName(message.OptionalTmsiStatus), IeTmsiStatus.GetValueText(message.OptionalTmsiStatus));
                    IeTmsiStatus.FormatIE(message.OptionalTmsiStatus, formatData, context);
                    formatData.EndIE();
                }

                // If Mobile Station Classmark 2 is present, format it
                if (message.OptionalMobileStationClassmark2 != null)
                {
                    formatData.BeginIE(IeMobileStationClassmark2.GetName(message.OptionalMobileStationClassmark2), IeMobileStationClassmark2.GetValueText(message.OptionalMobileStationClassmark2));
                    IeMobileStationClassmark2.FormatIE(message.OptionalMobileStationClassmark2, formatData, context);
                    formatData.EndIE();
                }

                // If Mobile Station Classmark 3 is present, format it
                if (message.OptionalMobileStationClassmark3 != null)
                {
                    formatData.BeginIE(IeMobileStationClassmark3_ValuePart.GetName(message.OptionalMobileStationClassmark3), IeMobileStationClassmark3_ValuePart.GetValueText(message.OptionalMobileStationClassmark3));
                    IeMobileStationClassmark3_ValuePart.FormatIE(message.OptionalMobileStationClassmark3, formatData, context);
                    formatData.EndIE();
                }

                // If Supported Codecs is present, format it
                if (message.OptionalSupportedCodecs != null)
                {
                    formatData.BeginIE(IeSupportedCodecList.GetName(message.OptionalSupportedCodecs), IeSupportedCodecList.GetValueText(message.OptionalSupportedCodecs));
                    IeSupportedCodecList.FormatIE(message.OptionalSupportedCodecs, formatData, context);
                    formatData.EndIE();
                }

                // If Additional Update Type is present, format it
                if (message.OptionalAdditionalUpdateType != null)
                {
                    formatData.BeginIE(IeAdditionalUpdateType.GetName(message.OptionalAdditionalUpdateType), IeAdditionalUpdateType.GetValueText(message.OptionalAdditionalUpdateType));
                    IeAdditionalUpdateType.FormatIE(message.OptionalAdditionalUpdateType, formatData, context);
                    formatData.EndIE();
                }

                // If Voice Domain Preference And Ues Usage Setting is present, format it
                if (message.OptionalVoiceDomainPreferenceAndUesUsageSetting != null)
                {
                    formatData.BeginIE(IeVoiceDomainPreferenceAndUesUsageSetting.GetName(message.OptionalVoiceDomainPreferenceAndUesUsageSetting), IeVoiceDomainPreferenceAndUesUsageSetting.GetValueText(message.OptionalVoiceDomainPreferenceAndUesUsageSetting));
                    IeVoiceDomainPreferenceAndUesUsageSetting.FormatIE(message.OptionalVoiceDomainPreferenceAndUesUsageSetting, formatData, context);
                    formatData.EndIE();
                }

                // If Old GUTI Type is present, format it
                if (message.OptionalOldGutiType != null)
                {
                    formatData.BeginIE(IeGutiType.GetName(message.OptionalOldGutiType), IeGutiType.GetValueText(message.OptionalOldGutiType));
                    IeGutiType.FormatIE(message.OptionalOldGutiType, formatData, context);
                    formatData.EndIE();
                }

                // If Device Properties is present, format it
                if (message.OptionalDeviceProperties != null)
                {
                    formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
                    IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context);
                    formatData.EndIE();
                }

                // If MS Network Feature Support is present, format it
                if (message.OptionalMsNetworkFeatureSupport != null)
                {
                    formatData.BeginIE(IeMsNetworkFeatureSupport.GetName(message.OptionalMsNetworkFeatureSupport), IeMsNetworkFeatureSupport.GetValueText(message.OptionalMsNetworkFeatureSupport));
                    IeMsNetworkFeatureSupport.FormatIE(message.OptionalMsNetworkFeatureSupport, formatData, context);
                    formatData.EndIE();
                }

                // If TMSI-based NRI Container is present, format it
                if (message.OptionalTmsiBasedNriContainer != null)
                {
                    formatData.BeginIE(IeNetworkResourceIdentifierContainer.GetName(message.OptionalTmsiBasedNriContainer), IeNetworkResourceIdentifierContainer.GetValueText(message.OptionalTmsiBasedNriContainer));
                    IeNetworkResourceIdentifierContainer.FormatIE(message.OptionalTmsiBasedNriContainer, formatData, context);
                    formatData.EndIE();
                }

            }
        }

        /// <summary>
        /// This method is called to format the newly created message
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">Output data for the intellisence</param>
        /// <param name="context">The context</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            var realMessage = message as Messages.L3Eps.TrackingAreaUpdateRequest;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
        #endregion
    }

    /// <summary>
    /// Provides functionality to format the message
    /// </summary>
    [DisplayName("Authentication Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LteAuthenticationFailure)]
    public static class LteAuthenticationFailure
    {
        #region Constructors

        #endregion

        #region Static methods

        /// <summary>
        /// This method is called to format the newly created message
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">Output data for the intellisence</param>
        /// <param name="context">The context</param>
        private static void FormatMessage(Messages.L3Eps.LteAuthenticationFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // Format the decoded message parameters
                formatData.BeginIE(IeEmmCause.GetName(message.EmmCause), IeEmmCause.GetValueText(message.EmmCause));
                IeEmmCause.FormatIE(message.EmmCause, formatData, context);
                formatData.EndIE();

                // If Authentication Failure Parameter is present, format it
                if (message.OptionalAuthenticationFailureParameter != null)
                {
                    formatData.BeginIE(IeAuthenticationFailureParameter.GetName(message.OptionalAuthenticationFailureParameter), IeAuthenticationFailureParameter.GetValueText(message.OptionalAuthenticationFailureParameter));
                    IeAuthenticationFailureParameter.FormatIE(message.OptionalAuthenticationFailureParameter, formatData, context);
                    formatData.EndIE();
                }

            }
        }

        /// <summary>
        /// This method is called to format the newly created message
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">Output data for the intellisence</param>
        /// <param name="context">The context</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            var realMessage = message as Messages.L3Eps.LteAuthenticationFailure;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
        #endregion
    }

    /// <summary>
    /// Provides functionality to format the message
    /// </summary>
    [Message(MessageIdentity.LteExtendedServiceRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Extended Service Request")]
    public static class ExtendedServiceRequest
    {
        #region Constructors

        #endregion

        #region Static methods

        /// <summary>
        /// This method is called to format the newly created message
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">Output data for the intellisence</param>
        /// <param name="context">The context</param>
        private static void FormatMessage(Messages.L3Eps.ExtendedServiceRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // Format the decoded message parameters
                formatData.BeginIE(IeNasKeySetIdentifier.GetName(message.NasKeySetIdentifier), IeNasKeySetIdentifier.GetValueText(message.NasKeySetIdentifier));
                IeNasKeySetIdentifier.FormatIE(message.NasKeySetIdentifier, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeEpsMmServiceType.GetName(message.ServiceType), IeEpsMmServiceType.GetValueText(message.ServiceType));
                IeEpsMmServiceType.FormatIE(message.ServiceType, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeMobileIdentity.GetName(message.Mtmsi), IeMobileIdentity.GetValueText(message.Mtmsi));
                IeMobileIdentity.FormatIE(message.Mtmsi, formatData, context);
                formatData.EndIE();

                // If CSFB Response is present, format it
                if (message.OptionalCsfbResponse != null)
                {
                    formatData.BeginIE(IeCsfbResponse.GetName(message.OptionalCsfbResponse), IeCsfbResponse.GetValueText(message.OptionalCsfbResponse));
                    IeCsfbResponse.FormatIE(message.OptionalCsfbResponse, formatData, context);
                    formatData.EndIE();
                }

                // If EPS Bearer Context Status is present, format it
                if (message.OptionalEpsBearerContextStatus != null)
                {
                    formatData.BeginIE(IeEpsBearerContextStatus.GetName(message.OptionalEpsBearerContextStatus), IeEpsBearerContextStatus.GetValueText(message.OptionalEpsBearerContextStatus));
                    IeEpsBearerContextStatus.FormatIE(message.OptionalEpsBearerContextStatus, formatData, context);
                    formatData.EndIE();
                }

                // If Device Properties is present, format it
                if (message.OptionalDeviceProperties != null)
                {
                    formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
                    IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context);
                    formatData.EndIE();
                }

            }
        }

        /// <summary>
        /// This method is called to format the newly created message
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">Output data for the intellisence</param>
        /// <param name="context">The context</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            var realMessage = message as Messages.L3Eps.ExtendedServiceRequest;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
        #endregion
    }

    /// <summary>
    /// Provides functionality to format the message
    /// </summary>
    [DisplayName("Detach Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LteDetachRequest)]
    public static class DetachRequest
    {
        #region Constructors

        #endregion

        #region Static methods

        /// <summary>
        /// This method is called to format the newly created message
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">Output data for the intellisence</param>
        /// <param name="context">The context</param>
        private static void FormatMessage(Messages.L3Eps.DetachRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // If Uplink details is present, format it
                if (message.OptionalUplink != null)
                {
                    formatData.BeginIE(IeNasKeySetIdentifier.GetName(message.OptionalUplink.NasKeySetIdentifier), IeNasKeySetIdentifier.GetValueText(message.OptionalUplink.NasKeySetIdentifier));
                    IeNasKeySetIdentifier.FormatIE(message.OptionalUplink.NasKeySetIdentifier, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeDetachType.GetName(message.OptionalUplink.DetachType), IeDetachType.GetValueText(message.OptionalUplink.DetachType));
                    IeDetachType.FormatIE(message.OptionalUplink.DetachType, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeEpsMobileIdentity.GetName(message.OptionalUplink.EpsMobileIdentity), IeEpsMobileIdentity.GetValueText(message.OptionalUplink.EpsMobileIdentity));
                    IeEpsMobileIdentity.FormatIE(message.OptionalUplink.EpsMobileIdentity, formatData, context);
                    formatData.EndIE();
                }

                // If Downlink details is present, format it
                if (message.OptionalDownlink != null)
                {
                    formatData.BeginIE(IeDetachType.GetName(message.OptionalDownlink.DetachType), IeDetachType.GetValueText(message.OptionalDownlink.DetachType));
                    IeDetachType.FormatIE(message.OptionalDownlink.DetachType, formatData, context);
                    formatData.EndIE();

                    // If EMM Cause is present, format it
                    if (message.OptionalDownlink.OptionalEmmCause != null)
                    {
                        formatData.BeginIE(IeEmmCause.GetName(message.OptionalDownlink.OptionalEmmCause), IeEmmCause.GetValueText(message.OptionalDownlink.OptionalEmmCause));
                        IeEmmCause.FormatIE(message.OptionalDownlink.OptionalEmmCause, formatData, context);
                        formatData.EndIE();
                    }
                }

            }
        }

        /// <summary>
        /// This method is called to format the newly created message
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="formatData">Output data for the intellisence</param>
        /// <param name="context">The context</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            var realMessage = message as Messages.L3Eps.DetachRequest;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
        #endregion
    }
}
