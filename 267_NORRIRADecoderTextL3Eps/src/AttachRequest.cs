using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [MessageAttribute(MessageIdentity.LteAttachRequest)] [System.ComponentModel.DisplayName("Attach Request")]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated dynamically by ETS.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AttachRequest
    {
        private static void FormatMessage( Messages.L3Eps.AttachRequest message, FormatData formatData, TextDecoderContext context )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Hook.FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }
                // Information Element NasKeySetIdentifier
                formatData.BeginIE(IeNasKeySetIdentifier.GetName( message.NasKeySetIdentifier ), IeNasKeySetIdentifier.GetValueText( message.NasKeySetIdentifier ));
                IeNasKeySetIdentifier.FormatIE( message.NasKeySetIdentifier, formatData, context );
                formatData.EndIE();
                
                // Information Element EpsAttachType
                formatData.BeginIE(IeEpsAttachType.GetName( message.EpsAttachType ), IeEpsAttachType.GetValueText( message.EpsAttachType ));
                IeEpsAttachType.FormatIE( message.EpsAttachType, formatData, context );
                formatData.EndIE();
                
                // Information Element EpsMobileIdentity
                formatData.BeginIE(IeEpsMobileIdentity.GetName( message.EpsMobileIdentity ), IeEpsMobileIdentity.GetValueText( message.EpsMobileIdentity ));
                IeEpsMobileIdentity.FormatIE( message.EpsMobileIdentity, formatData, context );
                formatData.EndIE();
                
                // Information Element UeNetworkCapability
                formatData.BeginIE(IeUeNetworkCapability.GetName( message.UeNetworkCapability ), IeUeNetworkCapability.GetValueText( message.UeNetworkCapability ));
                IeUeNetworkCapability.FormatIE( message.UeNetworkCapability, formatData, context );
                formatData.EndIE();
                
                // Information Element EsmMessageContainer
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeESMMessageContainer.GetName( message.EsmMessageContainer ), NORRIRA.Decoder.Text.SharedUtility.IeESMMessageContainer.GetValueText( message.EsmMessageContainer ));
                NORRIRA.Decoder.Text.SharedUtility.IeESMMessageContainer.FormatIE( message.EsmMessageContainer, formatData, context );
                formatData.EndIE();
                
                // Information Element OptionalOldPTmsiSignature
                if (message.OptionalOldPTmsiSignature != null)
                {
                    formatData.BeginIE("Old P-TMSI Signature", NORRIRA.Decoder.Text.L3.IeP_TmsiSignature.GetValueText(message.OptionalOldPTmsiSignature));
                    NORRIRA.Decoder.Text.L3.IeP_TmsiSignature.FormatIE(message.OptionalOldPTmsiSignature, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalAdditionalGuti
                if (message.OptionalAdditionalGuti != null)
                {
                    formatData.BeginIE("Additional GUTI", IeEpsMobileIdentity.GetValueText(message.OptionalAdditionalGuti));
                    IeEpsMobileIdentity.FormatIE(message.OptionalAdditionalGuti, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalLastVisitedRegisteredTai
                if (message.OptionalLastVisitedRegisteredTai != null)
                {
                    formatData.BeginIE("Last visited registered TAI", IeTrackingAreaIdentity.GetValueText(message.OptionalLastVisitedRegisteredTai));
                    IeTrackingAreaIdentity.FormatIE(message.OptionalLastVisitedRegisteredTai, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalDrxParameter
                if (message.OptionalDrxParameter != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeDrxParameter.GetName( message.OptionalDrxParameter ), NORRIRA.Decoder.Text.L3.IeDrxParameter.GetValueText( message.OptionalDrxParameter ));
                    NORRIRA.Decoder.Text.L3.IeDrxParameter.FormatIE( message.OptionalDrxParameter, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalMsNetworkCapability
                if (message.OptionalMsNetworkCapability != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMsNetworkCapability.GetName( message.OptionalMsNetworkCapability ), NORRIRA.Decoder.Text.L3.IeMsNetworkCapability.GetValueText( message.OptionalMsNetworkCapability ));
                    NORRIRA.Decoder.Text.L3.IeMsNetworkCapability.FormatIE( message.OptionalMsNetworkCapability, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalOldLocationAreaIdentification
                if (message.OptionalOldLocationAreaIdentification != null)
                {
                    formatData.BeginIE("Old Location Area Identification", NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.GetValueText(message.OptionalOldLocationAreaIdentification));
                    NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.FormatIE(message.OptionalOldLocationAreaIdentification, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalTmsiStatus
                if (message.OptionalTmsiStatus != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeTmsiStatus.GetName( message.OptionalTmsiStatus ), NORRIRA.Decoder.Text.L3.IeTmsiStatus.GetValueText( message.OptionalTmsiStatus ));
                    NORRIRA.Decoder.Text.L3.IeTmsiStatus.FormatIE( message.OptionalTmsiStatus, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalMobileStationClassmark2
                if (message.OptionalMobileStationClassmark2 != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMobileStationClassmark2.GetName( message.OptionalMobileStationClassmark2 ), NORRIRA.Decoder.Text.L3.IeMobileStationClassmark2.GetValueText( message.OptionalMobileStationClassmark2 ));
                    NORRIRA.Decoder.Text.L3.IeMobileStationClassmark2.FormatIE( message.OptionalMobileStationClassmark2, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalMobileStationClassmark3
                if (message.OptionalMobileStationClassmark3 != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMobileStationClassmark3_ValuePart.GetName( message.OptionalMobileStationClassmark3 ), NORRIRA.Decoder.Text.L3.IeMobileStationClassmark3_ValuePart.GetValueText( message.OptionalMobileStationClassmark3 ));
                    NORRIRA.Decoder.Text.L3.IeMobileStationClassmark3_ValuePart.FormatIE( message.OptionalMobileStationClassmark3, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalSupportedCodecs
                if (message.OptionalSupportedCodecs != null)
                {
                    formatData.BeginIE("Supported Codec List", NORRIRA.Decoder.Text.L3.IeSupportedCodecList.GetValueText(message.OptionalSupportedCodecs));
                    NORRIRA.Decoder.Text.L3.IeSupportedCodecList.FormatIE(message.OptionalSupportedCodecs, formatData, context);
                    formatData.EndIE();
                }
                // Information Element OptionalAdditionalUpdateType
                if (message.OptionalAdditionalUpdateType != null)
                {
                    formatData.BeginIE(IeAdditionalUpdateType.GetName( message.OptionalAdditionalUpdateType ), IeAdditionalUpdateType.GetValueText( message.OptionalAdditionalUpdateType ));
                    IeAdditionalUpdateType.FormatIE( message.OptionalAdditionalUpdateType, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalVoiceDomainPreferenceAndUesUsageSetting
                if (message.OptionalVoiceDomainPreferenceAndUesUsageSetting != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeVoiceDomainPreferenceAndUesUsageSetting.GetName( message.OptionalVoiceDomainPreferenceAndUesUsageSetting ), NORRIRA.Decoder.Text.L3.IeVoiceDomainPreferenceAndUesUsageSetting.GetValueText( message.OptionalVoiceDomainPreferenceAndUesUsageSetting ));
                    NORRIRA.Decoder.Text.L3.IeVoiceDomainPreferenceAndUesUsageSetting.FormatIE( message.OptionalVoiceDomainPreferenceAndUesUsageSetting, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalDeviceProperties
                if (message.OptionalDeviceProperties != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeDeviceProperties.GetName( message.OptionalDeviceProperties ), NORRIRA.Decoder.Text.L3.IeDeviceProperties.GetValueText( message.OptionalDeviceProperties ));
                    NORRIRA.Decoder.Text.L3.IeDeviceProperties.FormatIE( message.OptionalDeviceProperties, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalOldGutiType
                if (message.OptionalOldGutiType != null)
                {
                    formatData.BeginIE(IeGutiType.GetName( message.OptionalOldGutiType ), IeGutiType.GetValueText( message.OptionalOldGutiType ));
                    IeGutiType.FormatIE( message.OptionalOldGutiType, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalMsNetworkFeatureSupport
                if (message.OptionalMsNetworkFeatureSupport != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMsNetworkFeatureSupport.GetName( message.OptionalMsNetworkFeatureSupport ), NORRIRA.Decoder.Text.L3.IeMsNetworkFeatureSupport.GetValueText( message.OptionalMsNetworkFeatureSupport ));
                    NORRIRA.Decoder.Text.L3.IeMsNetworkFeatureSupport.FormatIE( message.OptionalMsNetworkFeatureSupport, formatData, context );
                    formatData.EndIE();
                }
                // Information Element OptionalTmsiBasedNriContainer
                if (message.OptionalTmsiBasedNriContainer != null)
                {
                    formatData.BeginIE("TMSI based NRI container", NORRIRA.Decoder.Text.L3.IeNetworkResourceIdentifierContainer.GetValueText(message.OptionalTmsiBasedNriContainer));
                    NORRIRA.Decoder.Text.L3.IeNetworkResourceIdentifierContainer.FormatIE(message.OptionalTmsiBasedNriContainer, formatData, context);
                    formatData.EndIE();
                }
            }   
        }  
        public static bool FormatMessage( NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            bool result = false;
            Messages.L3Eps.AttachRequest messageL3 = message as Messages.L3Eps.AttachRequest;
            if (messageL3 != null) 
            { 
                FormatMessage(messageL3,formatData,context); 
                result = true; 
            }
            return result;
        }
    }
}
