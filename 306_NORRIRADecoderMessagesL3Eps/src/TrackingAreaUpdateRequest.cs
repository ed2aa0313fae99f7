using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Defines a Tracking Area Update Request message.
    /// 
    /// Spec reference: 3GPP TS 24.301, chapter 8.2.29
    /// </summary>
    /// <remarks>
    /// A terminal sends a Tracking Area Update Request message to register the "known" location of the terminal
    ///</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.TrackingAreaUpdateRequest)]
	[ParentMessage(new byte[] { 7, 72 }, typeof(EpsMmMessage))]
	[DisplayName("Tracking Area Update Request")]
	public class TrackingAreaUpdateRequest : EpsMmMessage
	{
		private IeNasKeySetIdentifier nasKeySetIdentifier_IE;
					
		private IeEpsUpdateType epsUpdateType_IE;
					
		private IeEpsMobileIdentity oldGuti_IE;
					
		private IeNasKeySetIdentifier optionalNonCurrentNativeNasKeySetIdentifier_IE;
					
		private IeCipheringKeySequenceNumber optionalGprsCipheringKeySequenceNumber_IE;
					
		private IeP_TmsiSignature optionalOldPtmsiSignature_IE;
					
		private IeEpsMobileIdentity optionalAdditionalGuti_IE;
					
		private IeNonce optionalNonceUe_IE;
					
		private IeUeNetworkCapability optionalUeNetworkCapability_IE;
					
		private IeTrackingAreaIdentity optionalLastVisitedRegisteredTai_IE;
					
		private IeDrxParameter optionalDrxParameter_IE;
					
		private IeUeRadioCapabilityInformationUpdateNeeded optionalUeRadioCapabilityInformationUpdateNeeded_IE;
					
		private IeEpsBearerContextStatus optionalEpsBearerContextStatus_IE;
					
		private IeMsNetworkCapability optionalMsNetworkCapability_IE;
					
		private IeLocationAreaIdentification optionalOldLocationAreaIdentification_IE;
					
		private IeTmsiStatus optionalTmsiStatus_IE;
					
		private IeMobileStationClassmark2 optionalMobileStationClassmark2_IE;
					
		private IeMobileStationClassmark3_ValuePart optionalMobileStationClassmark3_IE;
					
		private IeSupportedCodecList optionalSupportedCodecs_IE;
					
		private IeAdditionalUpdateType optionalAdditionalUpdateType_IE;
					
		private IeVoiceDomainPreferenceAndUesUsageSetting optionalVoiceDomainPreferenceAndUesUsageSetting_IE;
					
		private IeGutiType optionalOldGutiType_IE;
					
		private IeDeviceProperties optionalDeviceProperties_IE;
					
		private IeMsNetworkFeatureSupport optionalMsNetworkFeatureSupport_IE;
					
		private IeNetworkResourceIdentifierContainer optionalTmsiBasedNriContainer_IE;
								
		/// <summary>
		/// Identification method
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)		
		{
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(TrackingAreaUpdateRequest));		    
        }
        
        /// <summary>
        /// Creates an instance of TrackingAreaUpdateRequest from a message identification
        /// </summary>
  		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TrackingAreaUpdateRequest(identity, data);
        }

        /// <summary> 
        /// Creates an instance from a message identity and frame data
        /// </summary>
        protected TrackingAreaUpdateRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
            base(identity, data)
        {  
        }
		public IeNasKeySetIdentifier NasKeySetIdentifier
		{
			get
			{
				return nasKeySetIdentifier_IE;
			}
			internal set
			{
				nasKeySetIdentifier_IE = value;
			}
		}
					
		public IeEpsUpdateType EpsUpdateType
		{
			get
			{
				return epsUpdateType_IE;
			}
			internal set
			{
				epsUpdateType_IE = value;
			}
		}
					
		public IeEpsMobileIdentity OldGuti
		{
			get
			{
				return oldGuti_IE;
			}
			internal set
			{
				oldGuti_IE = value;
			}
		}
					
		public IeNasKeySetIdentifier OptionalNonCurrentNativeNasKeySetIdentifier
		{
			get
			{
				return optionalNonCurrentNativeNasKeySetIdentifier_IE;
			}
			internal set
			{
				optionalNonCurrentNativeNasKeySetIdentifier_IE = value;
			}
		}
					
		public IeCipheringKeySequenceNumber OptionalGprsCipheringKeySequenceNumber
		{
			get
			{
				return optionalGprsCipheringKeySequenceNumber_IE;
			}
			internal set
			{
				optionalGprsCipheringKeySequenceNumber_IE = value;
			}
		}
					
		public IeP_TmsiSignature OptionalOldPtmsiSignature
		{
			get
			{
				return optionalOldPtmsiSignature_IE;
			}
			internal set
			{
				optionalOldPtmsiSignature_IE = value;
			}
		}
					
		public IeEpsMobileIdentity OptionalAdditionalGuti
		{
			get
			{
				return optionalAdditionalGuti_IE;
			}
			internal set
			{
				optionalAdditionalGuti_IE = value;
			}
		}
					
		public IeNonce OptionalNonceUe
		{
			get
			{
				return optionalNonceUe_IE;
			}
			internal set
			{
				optionalNonceUe_IE = value;
			}
		}
					
		public IeUeNetworkCapability OptionalUeNetworkCapability
		{
			get
			{
				return optionalUeNetworkCapability_IE;
			}
			internal set
			{
				optionalUeNetworkCapability_IE = value;
			}
		}
					
		public IeTrackingAreaIdentity OptionalLastVisitedRegisteredTai
		{
			get
			{
				return optionalLastVisitedRegisteredTai_IE;
			}
			internal set
			{
				optionalLastVisitedRegisteredTai_IE = value;
			}
		}
					
		public IeDrxParameter OptionalDrxParameter
		{
			get
			{
				return optionalDrxParameter_IE;
			}
			internal set
			{
				optionalDrxParameter_IE = value;
			}
		}
					
		public IeUeRadioCapabilityInformationUpdateNeeded OptionalUeRadioCapabilityInformationUpdateNeeded
		{
			get
			{
				return optionalUeRadioCapabilityInformationUpdateNeeded_IE;
			}
			internal set
			{
				optionalUeRadioCapabilityInformationUpdateNeeded_IE = value;
			}
		}
					
		public IeEpsBearerContextStatus OptionalEpsBearerContextStatus
		{
			get
			{
				return optionalEpsBearerContextStatus_IE;
			}
			internal set
			{
				optionalEpsBearerContextStatus_IE = value;
			}
		}
					
		public IeMsNetworkCapability OptionalMsNetworkCapability
		{
			get
			{
				return optionalMsNetworkCapability_IE;
			}
			internal set
			{
				optionalMsNetworkCapability_IE = value;
			}
		}
					
		public IeLocationAreaIdentification OptionalOldLocationAreaIdentification
		{
			get
			{
				return optionalOldLocationAreaIdentification_IE;
			}
			internal set
			{
				optionalOldLocationAreaIdentification_IE = value;
			}
		}
					
		public IeTmsiStatus OptionalTmsiStatus
		{
			get
			{
				return optionalTmsiStatus_IE;
			}
			internal set
			{
				optionalTmsiStatus_IE = value;
			}
		}
					
		public IeMobileStationClassmark2 OptionalMobileStationClassmark2
		{
			get
			{
				return optionalMobileStationClassmark2_IE;
			}
			internal set
			{
				optionalMobileStationClassmark2_IE = value;
			}
		}
					
		public IeMobileStationClassmark3_ValuePart OptionalMobileStationClassmark3
		{
			get
			{
				return optionalMobileStationClassmark3_IE;
			}
			internal set
			{
				optionalMobileStationClassmark3_IE = value;
			}
		}
					
		public IeSupportedCodecList OptionalSupportedCodecs
		{
			get
			{
				return optionalSupportedCodecs_IE;
			}
			internal set
			{
				optionalSupportedCodecs_IE = value;
			}
		}
					
		public IeAdditionalUpdateType OptionalAdditionalUpdateType
		{
			get
			{
				return optionalAdditionalUpdateType_IE;
			}
			internal set
			{
				optionalAdditionalUpdateType_IE = value;
			}
		}
					
		public IeVoiceDomainPreferenceAndUesUsageSetting OptionalVoiceDomainPreferenceAndUesUsageSetting
		{
			get
			{
				return optionalVoiceDomainPreferenceAndUesUsageSetting_IE;
			}
			internal set
			{
				optionalVoiceDomainPreferenceAndUesUsageSetting_IE = value;
			}
		}
					
		public IeGutiType OptionalOldGutiType
		{
			get
			{
				return optionalOldGutiType_IE;
			}
			internal set
			{
				optionalOldGutiType_IE = value;
			}
		}
					
		public IeDeviceProperties OptionalDeviceProperties
		{
			get
			{
				return optionalDeviceProperties_IE;
			}
			internal set
			{
				optionalDeviceProperties_IE = value;
			}
		}
					
		public IeMsNetworkFeatureSupport OptionalMsNetworkFeatureSupport
		{
			get
			{
				return optionalMsNetworkFeatureSupport_IE;
			}
			internal set
			{
				optionalMsNetworkFeatureSupport_IE = value;
			}
		}
					
		public IeNetworkResourceIdentifierContainer OptionalTmsiBasedNriContainer
		{
			get
			{
				return optionalTmsiBasedNriContainer_IE;
			}
			internal set
			{
				optionalTmsiBasedNriContainer_IE = value;
			}
		}
						
        /// <summary>
        /// Decodes the Message and stores the information in this message
        /// </summary>
        /// <param name="frame">The Frame which contains the data to decode</param><param name="cursor">The position where decoding should start</param><param name="context">A context containing all DecoderParameters</param>
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    base.DecodeMessage(frame, cursor, context);
			
			IeNasKeySetIdentifier newNasKeySetIdentifier_IE = new IeNasKeySetIdentifier();
			newNasKeySetIdentifier_IE.Decode(frame, cursor, context);
			NasKeySetIdentifier = newNasKeySetIdentifier_IE;
						
			IeEpsUpdateType newEpsUpdateType_IE = new IeEpsUpdateType();
			newEpsUpdateType_IE.Decode(frame, cursor, context);
			EpsUpdateType = newEpsUpdateType_IE;
						
			IeEpsMobileIdentity newOldGuti_IE = new IeEpsMobileIdentity();
			newOldGuti_IE.Decode(frame, cursor, context);
			OldGuti = newOldGuti_IE;
						
			bool correct = true;
			while (correct)
			{
			
				if ((OptionalNonCurrentNativeNasKeySetIdentifier == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 11))
				{
					IeNasKeySetIdentifier optionalNonCurrentNativeNasKeySetIdentifier_IE = new IeNasKeySetIdentifier();
					optionalNonCurrentNativeNasKeySetIdentifier_IE.Decode(frame, cursor, context);
					OptionalNonCurrentNativeNasKeySetIdentifier = optionalNonCurrentNativeNasKeySetIdentifier_IE;
					continue;
				}
															
				if ((OptionalGprsCipheringKeySequenceNumber == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 8))
				{
					IeCipheringKeySequenceNumber optionalGprsCipheringKeySequenceNumber_IE = new IeCipheringKeySequenceNumber();
					optionalGprsCipheringKeySequenceNumber_IE.Decode(frame, cursor, context);
					OptionalGprsCipheringKeySequenceNumber = optionalGprsCipheringKeySequenceNumber_IE;
					continue;
				}
															
				if ((OptionalOldPtmsiSignature == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 25))
				{
					IeP_TmsiSignature optionalOldPtmsiSignature_IE = new IeP_TmsiSignature();
					optionalOldPtmsiSignature_IE.Decode(frame, cursor, context);
					OptionalOldPtmsiSignature = optionalOldPtmsiSignature_IE;
					continue;
				}
															
				if ((OptionalAdditionalGuti == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 80))
				{
					IeEpsMobileIdentity optionalAdditionalGuti_IE = new IeEpsMobileIdentity();
					optionalAdditionalGuti_IE.Decode(frame, cursor, context);
					OptionalAdditionalGuti = optionalAdditionalGuti_IE;
					continue;
				}
															
				if ((OptionalNonceUe == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 85))
				{
					IeNonce optionalNonceUe_IE = new IeNonce();
					optionalNonceUe_IE.Decode(frame, cursor, context);
					OptionalNonceUe = optionalNonceUe_IE;
					continue;
				}
															
				if ((OptionalUeNetworkCapability == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 88))
				{
					IeUeNetworkCapability optionalUeNetworkCapability_IE = new IeUeNetworkCapability();
					optionalUeNetworkCapability_IE.Decode(frame, cursor, context);
					OptionalUeNetworkCapability = optionalUeNetworkCapability_IE;
					continue;
				}
															
				if ((OptionalLastVisitedRegisteredTai == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 82))
				{
					IeTrackingAreaIdentity optionalLastVisitedRegisteredTai_IE = new IeTrackingAreaIdentity();
					optionalLastVisitedRegisteredTai_IE.Decode(frame, cursor, context);
					OptionalLastVisitedRegisteredTai = optionalLastVisitedRegisteredTai_IE;
					continue;
				}
															
				if ((OptionalDrxParameter == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 92))
				{
					IeDrxParameter optionalDrxParameter_IE = new IeDrxParameter();
					optionalDrxParameter_IE.Decode(frame, cursor, context);
					OptionalDrxParameter = optionalDrxParameter_IE;
					continue;
				}
															
				if ((OptionalUeRadioCapabilityInformationUpdateNeeded == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 10))
				{
					IeUeRadioCapabilityInformationUpdateNeeded optionalUeRadioCapabilityInformationUpdateNeeded_IE = new IeUeRadioCapabilityInformationUpdateNeeded();
					optionalUeRadioCapabilityInformationUpdateNeeded_IE.Decode(frame, cursor, context);
					OptionalUeRadioCapabilityInformationUpdateNeeded = optionalUeRadioCapabilityInformationUpdateNeeded_IE;
					continue;
				}
															
				if ((OptionalEpsBearerContextStatus == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 87))
				{
					IeEpsBearerContextStatus optionalEpsBearerContextStatus_IE = new IeEpsBearerContextStatus();
					optionalEpsBearerContextStatus_IE.Decode(frame, cursor, context);
					OptionalEpsBearerContextStatus = optionalEpsBearerContextStatus_IE;
					continue;
				}
															
				if ((OptionalMsNetworkCapability == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 49))
				{
					IeMsNetworkCapability optionalMsNetworkCapability_IE = new IeMsNetworkCapability();
					optionalMsNetworkCapability_IE.Decode(frame, cursor, context);
					OptionalMsNetworkCapability = optionalMsNetworkCapability_IE;
					continue;
				}
															
				if ((OptionalOldLocationAreaIdentification == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19))
				{
					IeLocationAreaIdentification optionalOldLocationAreaIdentification_IE = new IeLocationAreaIdentification();
					optionalOldLocationAreaIdentification_IE.Decode(frame, cursor, context);
					OptionalOldLocationAreaIdentification = optionalOldLocationAreaIdentification_IE;
					continue;
				}
															
				if ((OptionalTmsiStatus == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 9))
				{
					IeTmsiStatus optionalTmsiStatus_IE = new IeTmsiStatus();
					optionalTmsiStatus_IE.Decode(frame, cursor, context);
					OptionalTmsiStatus = optionalTmsiStatus_IE;
					continue;
				}
															
				if ((OptionalMobileStationClassmark2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 17))
				{
					IeMobileStationClassmark2 optionalMobileStationClassmark2_IE = new IeMobileStationClassmark2();
					optionalMobileStationClassmark2_IE.Decode(frame, cursor, context);
					OptionalMobileStationClassmark2 = optionalMobileStationClassmark2_IE;
					continue;
				}
															
				if ((OptionalMobileStationClassmark3 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32))
				{
					IeMobileStationClassmark3_ValuePart optionalMobileStationClassmark3_IE = new IeMobileStationClassmark3_ValuePart();
					optionalMobileStationClassmark3_IE.Decode(frame, cursor, context);
					OptionalMobileStationClassmark3 = optionalMobileStationClassmark3_IE;
					continue;
				}
															
				if ((OptionalSupportedCodecs == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64))
				{
					IeSupportedCodecList optionalSupportedCodecs_IE = new IeSupportedCodecList();
					optionalSupportedCodecs_IE.Decode(frame, cursor, context);
					OptionalSupportedCodecs = optionalSupportedCodecs_IE;
					continue;
				}
															
				if ((OptionalAdditionalUpdateType == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 15))
				{
					IeAdditionalUpdateType optionalAdditionalUpdateType_IE = new IeAdditionalUpdateType();
					optionalAdditionalUpdateType_IE.Decode(frame, cursor, context);
					OptionalAdditionalUpdateType = optionalAdditionalUpdateType_IE;
					continue;
				}
															
				if ((OptionalVoiceDomainPreferenceAndUesUsageSetting == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 93))
				{
					IeVoiceDomainPreferenceAndUesUsageSetting optionalVoiceDomainPreferenceAndUesUsageSetting_IE = new IeVoiceDomainPreferenceAndUesUsageSetting();
					optionalVoiceDomainPreferenceAndUesUsageSetting_IE.Decode(frame, cursor, context);
					OptionalVoiceDomainPreferenceAndUesUsageSetting = optionalVoiceDomainPreferenceAndUesUsageSetting_IE;
					continue;
				}
															
				if ((OptionalOldGutiType == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 14))
				{
					IeGutiType optionalOldGutiType_IE = new IeGutiType();
					optionalOldGutiType_IE.Decode(frame, cursor, context);
					OptionalOldGutiType = optionalOldGutiType_IE;
					continue;
				}
															
				if ((OptionalDeviceProperties == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 13))
				{
					IeDeviceProperties optionalDeviceProperties_IE = new IeDeviceProperties();
					optionalDeviceProperties_IE.Decode(frame, cursor, context);
					OptionalDeviceProperties = optionalDeviceProperties_IE;
					continue;
				}
															
				if ((OptionalMsNetworkFeatureSupport == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 12))
				{
					IeMsNetworkFeatureSupport optionalMsNetworkFeatureSupport_IE = new IeMsNetworkFeatureSupport();
					optionalMsNetworkFeatureSupport_IE.Decode(frame, cursor, context);
					OptionalMsNetworkFeatureSupport = optionalMsNetworkFeatureSupport_IE;
					continue;
				}
															
				if ((OptionalTmsiBasedNriContainer == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16))
				{
					IeNetworkResourceIdentifierContainer optionalTmsiBasedNriContainer_IE = new IeNetworkResourceIdentifierContainer();
					optionalTmsiBasedNriContainer_IE.Decode(frame, cursor, context);
					OptionalTmsiBasedNriContainer = optionalTmsiBasedNriContainer_IE;
					continue;
				}
				
				correct = false;
			}
			
		}
	}
}
