#pragma warning disable 162,219,414

namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Workflow.ComponentModel;
	using System.Workflow.ComponentModel.Compiler;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	/// <summary>
	/// <para><c>AttachRequest</c></para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#if !SILVERLIGHT
	[Serializable]
	#endif
	[MessageAttribute(MessageIdentity.EpsMmAttachRequest)]
	[ParentMessageAttribute(new byte[] { 7, 65 }, typeof(EpsMmMessage))]
	[DisplayName("Attach Request")]
	public class AttachRequest : EpsMmMessage
	{
		IeNasKeySetIdentifier nasKeySetIdentifier;
		IeEpsAttachType epsAttachType;
		IeEpsMobileIdentity epsMobileIdentity;
		IeUeNetworkCapability ueNetworkCapability;
		NORRIRA.Decoder.Messages.SharedUtility.IeESMMessageContainer esmMessageContainer;
		NORRIRA.Decoder.Messages.L3.IeP_TmsiSignature oldPTmsiSignature;
		IeEpsMobileIdentity additionalGuti;
		IeTrackingAreaIdentity lastVisitedRegisteredTai;
		NORRIRA.Decoder.Messages.L3.IeDrxParameter drxParameter;
		NORRIRA.Decoder.Messages.L3.IeMsNetworkCapability msNetworkCapability;
		NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification oldLocationAreaIdentification;
		NORRIRA.Decoder.Messages.L3.IeTmsiStatus tmsiStatus;
		NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark2 mobileStationClassmark2;
		NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePart mobileStationClassmark3;
		NORRIRA.Decoder.Messages.L3.IeSupportedCodecList supportedCodecs;
		IeAdditionalUpdateType additionalUpdateType;
		NORRIRA.Decoder.Messages.L3.IeVoiceDomainPreferenceAndUesUsageSetting voiceDomainPreferenceAndUesUsageSetting;
		NORRIRA.Decoder.Messages.L3.IeDeviceProperties deviceProperties;
		IeGutiType oldGutiType;
		NORRIRA.Decoder.Messages.L3.IeMsNetworkFeatureSupport msNetworkFeatureSupport;
		NORRIRA.Decoder.Messages.L3.IeNetworkResourceIdentifierContainer tmsiBasedNriContainer;
		protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AttachRequest));
		}

		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AttachRequest(identity, data);
		}

		protected AttachRequest(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data) {}
		public IeNasKeySetIdentifier NasKeySetIdentifier
		{
			get { return nasKeySetIdentifier; }
			internal set { nasKeySetIdentifier = value; }
		}

		public IeEpsAttachType EpsAttachType
		{
			get { return epsAttachType; }
			internal set { epsAttachType = value; }
		}

		public IeEpsMobileIdentity EpsMobileIdentity
		{
			get { return epsMobileIdentity; }
			internal set { epsMobileIdentity = value; }
		}

		public IeUeNetworkCapability UeNetworkCapability
		{
			get { return ueNetworkCapability; }
			internal set { ueNetworkCapability = value; }
		}

		public NORRIRA.Decoder.Messages.SharedUtility.IeESMMessageContainer EsmMessageContainer
		{
			get { return esmMessageContainer; }
			internal set { esmMessageContainer = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeP_TmsiSignature OptionalOldPTmsiSignature
		{
			get { if (oldPTmsiSignature == null) { return null; } return oldPTmsiSignature as NORRIRA.Decoder.Messages.L3.IeP_TmsiSignature; }
			internal set { oldPTmsiSignature = value; }
		}

		public IeEpsMobileIdentity OptionalAdditionalGuti
		{
			get { if (additionalGuti == null) { return null; } return additionalGuti as IeEpsMobileIdentity; }
			internal set { additionalGuti = value; }
		}

		public IeTrackingAreaIdentity OptionalLastVisitedRegisteredTai
		{
			get { if (lastVisitedRegisteredTai == null) { return null; } return lastVisitedRegisteredTai as IeTrackingAreaIdentity; }
			internal set { lastVisitedRegisteredTai = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeDrxParameter OptionalDrxParameter
		{
			get { if (drxParameter == null) { return null; } return drxParameter as NORRIRA.Decoder.Messages.L3.IeDrxParameter; }
			internal set { drxParameter = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeMsNetworkCapability OptionalMsNetworkCapability
		{
			get { if (msNetworkCapability == null) { return null; } return msNetworkCapability as NORRIRA.Decoder.Messages.L3.IeMsNetworkCapability; }
			internal set { msNetworkCapability = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification OptionalOldLocationAreaIdentification
		{
			get { if (oldLocationAreaIdentification == null) { return null; } return oldLocationAreaIdentification as NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification; }
			internal set { oldLocationAreaIdentification = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeTmsiStatus OptionalTmsiStatus
		{
			get { if (tmsiStatus == null) { return null; } return tmsiStatus as NORRIRA.Decoder.Messages.L3.IeTmsiStatus; }
			internal set { tmsiStatus = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark2 OptionalMobileStationClassmark2
		{
			get { if (mobileStationClassmark2 == null) { return null; } return mobileStationClassmark2 as NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark2; }
			internal set { mobileStationClassmark2 = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePart OptionalMobileStationClassmark3
		{
			get { if (mobileStationClassmark3 == null) { return null; } return mobileStationClassmark3 as NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePart; }
			internal set { mobileStationClassmark3 = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeSupportedCodecList OptionalSupportedCodecs
		{
			get { if (supportedCodecs == null) { return null; } return supportedCodecs as NORRIRA.Decoder.Messages.L3.IeSupportedCodecList; }
			internal set { supportedCodecs = value; }
		}

		public IeAdditionalUpdateType OptionalAdditionalUpdateType
		{
			get { if (additionalUpdateType == null) { return null; } return additionalUpdateType; }
			internal set { additionalUpdateType = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeVoiceDomainPreferenceAndUesUsageSetting OptionalVoiceDomainPreferenceAndUesUsageSetting
		{
			get { if (voiceDomainPreferenceAndUesUsageSetting == null) { return null; } return voiceDomainPreferenceAndUesUsageSetting as NORRIRA.Decoder.Messages.L3.IeVoiceDomainPreferenceAndUesUsageSetting; }
			internal set { voiceDomainPreferenceAndUesUsageSetting = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeDeviceProperties OptionalDeviceProperties
		{
			get { if (deviceProperties == null) { return null; } return deviceProperties as NORRIRA.Decoder.Messages.L3.IeDeviceProperties; }
			internal set { deviceProperties = value; }
		}

		public IeGutiType OptionalOldGutiType
		{
			get { if (oldGutiType == null) { return null; } return oldGutiType as IeGutiType; }
			internal set { oldGutiType = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeMsNetworkFeatureSupport OptionalMsNetworkFeatureSupport
		{
			get { if (msNetworkFeatureSupport == null) { return null; } return msNetworkFeatureSupport as NORRIRA.Decoder.Messages.L3.IeMsNetworkFeatureSupport; }
			internal set { msNetworkFeatureSupport = value; }
		}

		public NORRIRA.Decoder.Messages.L3.IeNetworkResourceIdentifierContainer OptionalTmsiBasedNriContainer
		{
			get { if (tmsiBasedNriContainer == null) { return null; } return tmsiBasedNriContainer as NORRIRA.Decoder.Messages.L3.IeNetworkResourceIdentifierContainer; }
			internal set { tmsiBasedNriContainer = value; }
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Decodes the base class fields.
			base.DecodeMessage(frame, cursor, context);

			// decode My fields.

			{
				nasKeySetIdentifier = new IeNasKeySetIdentifier();
				nasKeySetIdentifier.Decode(frame, cursor, context);
			}

			{
				epsAttachType = new IeEpsAttachType();
				epsAttachType.Decode(frame, cursor, context);
			}

			{
				epsMobileIdentity = new IeEpsMobileIdentity();
				epsMobileIdentity.Decode(frame, cursor, context);
			}

			{
				ueNetworkCapability = new IeUeNetworkCapability();
				ueNetworkCapability.Decode(frame, cursor, context);
			}

			{
				esmMessageContainer = new NORRIRA.Decoder.Messages.SharedUtility.IeESMMessageContainer();
				esmMessageContainer.Decode(frame, cursor, context);
			}
			bool done = false;

			while (!done)
			{
				if((OptionalOldPTmsiSignature == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 25u))
				{
					oldPTmsiSignature = new NORRIRA.Decoder.Messages.L3.IeP_TmsiSignature();
					oldPTmsiSignature.Decode(frame, cursor, context);
				}
				else if((OptionalAdditionalGuti == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 80u))
				{
					additionalGuti = new IeEpsMobileIdentity();
					additionalGuti.Decode(frame, cursor, context);
				}
				else if((OptionalLastVisitedRegisteredTai == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 82u))
				{
					lastVisitedRegisteredTai = new IeTrackingAreaIdentity();
					lastVisitedRegisteredTai.Decode(frame, cursor, context);
				}
				else if((OptionalDrxParameter == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 92u))
				{
					drxParameter = new NORRIRA.Decoder.Messages.L3.IeDrxParameter();
					drxParameter.Decode(frame, cursor, context);
				}
				else if((OptionalMsNetworkCapability == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 49u))
				{
					msNetworkCapability = new NORRIRA.Decoder.Messages.L3.IeMsNetworkCapability();
					msNetworkCapability.Decode(frame, cursor, context);
				}
				else if((OptionalOldLocationAreaIdentification == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 19u))
				{
					oldLocationAreaIdentification = new NORRIRA.Decoder.Messages.L3.IeLocationAreaIdentification();
					oldLocationAreaIdentification.Decode(frame, cursor, context);
				}
				else if((OptionalTmsiStatus == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 9u))
				{
					tmsiStatus = new NORRIRA.Decoder.Messages.L3.IeTmsiStatus();
					tmsiStatus.Decode(frame, cursor, context);
				}
				else if((OptionalMobileStationClassmark2 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 17u))
				{
					mobileStationClassmark2 = new NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark2();
					mobileStationClassmark2.Decode(frame, cursor, context);
				}
				else if((OptionalMobileStationClassmark3 == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32u))
				{
					mobileStationClassmark3 = new NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePart();
					mobileStationClassmark3.Decode(frame, cursor, context);
				}
				else if((OptionalSupportedCodecs == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64u))
				{
					supportedCodecs = new NORRIRA.Decoder.Messages.L3.IeSupportedCodecList();
					supportedCodecs.Decode(frame, cursor, context);
				}
				else if((OptionalAdditionalUpdateType == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 15u))
				{
					additionalUpdateType = new IeAdditionalUpdateType();
					additionalUpdateType.Decode(frame, cursor, context);
				}
				else if((OptionalVoiceDomainPreferenceAndUesUsageSetting == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 93u))
				{
					voiceDomainPreferenceAndUesUsageSetting = new NORRIRA.Decoder.Messages.L3.IeVoiceDomainPreferenceAndUesUsageSetting();
					voiceDomainPreferenceAndUesUsageSetting.Decode(frame, cursor, context);
				}
				else if((OptionalDeviceProperties == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 13u))
				{
					deviceProperties = new NORRIRA.Decoder.Messages.L3.IeDeviceProperties();
					deviceProperties.Decode(frame, cursor, context);
				}
				else if((OptionalOldGutiType == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 14u))
				{
					oldGutiType = new IeGutiType();
					oldGutiType.Decode(frame, cursor, context);
				}
				else if((OptionalMsNetworkFeatureSupport == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 12u))
				{
					msNetworkFeatureSupport = new NORRIRA.Decoder.Messages.L3.IeMsNetworkFeatureSupport();
					msNetworkFeatureSupport.Decode(frame, cursor, context);
				}
				else if((OptionalTmsiBasedNriContainer == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16u))
				{
					tmsiBasedNriContainer = new NORRIRA.Decoder.Messages.L3.IeNetworkResourceIdentifierContainer();
					tmsiBasedNriContainer.Decode(frame, cursor, context);
				}
				else
				{
					done = true;
				}
			}

		}
	}
}
