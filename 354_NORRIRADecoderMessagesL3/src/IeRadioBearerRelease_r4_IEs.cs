using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerRelease_r4_IEs
	{
		//Component Name = "bitmapOfOptionalFlags"
		//Component Tag = "bitmapOfOptionalFlags"
		//Component Type = "IeAsn1OptionalBitmap"
		//Component Presence = "Mandatory"
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		//Component Name = "integrityProtectionModeInfo"
		//Component Tag = "integrityProtectionModeInfo"
		//Component Type = "IeIntegrityProtectionModeInfo"
		//Component Presence = "Optional"
		public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }

		//Component Name = "cipheringModeInfo"
		//Component Tag = "cipheringModeInfo"
		//Component Type = "IeCipheringModeInfo"
		//Component Presence = "Optional"
		public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }

		//Component Name = "activationTime"
		//Component Tag = "activationTime"
		//Component Type = "IeActivationTime"
		//Component Presence = "Optional"
		public IeActivationTime OptionalactivationTime { get; internal set; }

		//Component Name = "new_U_RNTI"
		//Component Tag = "new_U_RNTI"
		//Component Type = "IeU_RNTI"
		//Component Presence = "Optional"
		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

		//Component Name = "new_C_RNTI"
		//Component Tag = "new_C_RNTI"
		//Component Type = "IeC_RNTI"
		//Component Presence = "Optional"
		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

		//Component Name = "new_DSCH_RNTI"
		//Component Tag = "new_DSCH_RNTI"
		//Component Type = "IeDSCH_RNTI"
		//Component Presence = "Optional"
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

		//Component Name = "rrc_StateIndicator"
		//Component Tag = "rrc_StateIndicator"
		//Component Type = "RRC_StateIndicator"
		//Component Presence = "Optional"
		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

		//Component Name = "utran_DRX_CycleLengthCoeff"
		//Component Tag = "utran_DRX_CycleLengthCoeff"
		//Component Type = "IeUTRAN_DRX_CycleLengthCoefficient"
		//Component Presence = "Optional"
		public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

		//Component Name = "cn_InformationInfo"
		//Component Tag = "cn_InformationInfo"
		//Component Type = "IeCN_InformationInfo"
		//Component Presence = "Optional"
		public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }

		//Component Name = "signallingConnectionRelIndication"
		//Component Tag = "signallingConnectionRelIndication"
		//Component Type = "CN-DomainIdentity"
		//Component Presence = "Optional"
		public Nullable<CN_DomainIdentity> OptionalsignallingConnectionRelIndication { get; internal set; }

		//Component Name = "ura_Identity"
		//Component Tag = "ura_Identity"
		//Component Type = "IeURA_Identity"
		//Component Presence = "Optional"
		public IeURA_Identity Optionalura_Identity { get; internal set; }

		//Component Name = "rab_InformationReconfigList"
		//Component Tag = "rab_InformationReconfigList"
		//Component Type = "IeRAB_InformationReconfigList"
		//Component Presence = "Optional"
		public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList { get; internal set; }

		//Component Name = "rb_InformationReleaseList"
		//Component Tag = "rb_InformationReleaseList"
		//Component Type = "IeRB_InformationReleaseList"
		//Component Presence = "Mandatory"
		public IeRB_InformationReleaseList rb_InformationReleaseList { get; internal set; }

		//Component Name = "rb_InformationAffectedList"
		//Component Tag = "rb_InformationAffectedList"
		//Component Type = "IeRB_InformationAffectedList"
		//Component Presence = "Optional"
		public IeRB_InformationAffectedList Optionalrb_InformationAffectedList { get; internal set; }

		//Component Name = "dl_CounterSynchronisationInfo"
		//Component Tag = "dl_CounterSynchronisationInfo"
		//Component Type = "IeDL_CounterSynchronisationInfo"
		//Component Presence = "Optional"
		public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo { get; internal set; }

		//Component Name = "ul_CommonTransChInfo"
		//Component Tag = "ul_CommonTransChInfo"
		//Component Type = "IeUL_CommonTransChInfo-r4"
		//Component Presence = "Optional"
		public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

		//Component Name = "ul_deletedTransChInfoList"
		//Component Tag = "ul_deletedTransChInfoList"
		//Component Type = "IeUL_DeletedTransChInfoList"
		//Component Presence = "Optional"
		public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList { get; internal set; }

		//Component Name = "ul_AddReconfTransChInfoList"
		//Component Tag = "ul_AddReconfTransChInfoList"
		//Component Type = "IeUL_AddReconfTransChInfoList"
		//Component Presence = "Optional"
		public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }

		//Component Name = "dummy"
		//Component Type = "SEQUENCE"
		//Component Presence = "OPTIONAL"
		public IeRadioBearerRelease_r4_IEs.Tagdummy Optionaldummy { get; internal set; }

		//Component Name = "dl_CommonTransChInfo"
		//Component Tag = "dl_CommonTransChInfo"
		//Component Type = "IeDL_CommonTransChInfo-r4"
		//Component Presence = "Optional"
		public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

		//Component Name = "dl_DeletedTransChInfoList"
		//Component Tag = "dl_DeletedTransChInfoList"
		//Component Type = "IeDL_DeletedTransChInfoList"
		//Component Presence = "Optional"
		public IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList { get; internal set; }

		//Component Name = "dl_AddReconfTransChInfoList"
		//Component Tag = "dl_AddReconfTransChInfoList"
		//Component Type = "IeDL_AddReconfTransChInfoList-r4"
		//Component Presence = "Optional"
		public IeDL_AddReconfTransChInfoList_r4 Optionaldl_AddReconfTransChInfoList { get; internal set; }

		//Component Name = "frequencyInfo"
		//Component Tag = "frequencyInfo"
		//Component Type = "IeFrequencyInfo"
		//Component Presence = "Optional"
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

		//Component Name = "maxAllowedUL-TX-Power"
		//Component Tag = "maxAllowedUL_TX_Power"
		//Component Type = "IeMaxAllowedUL-TX-Power"
		//Component Presence = "Optional"
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

		//Component Name = "ul_ChannelRequirement"
		//Component Tag = "ul_ChannelRequirement"
		//Component Type = "IeUL_ChannelRequirement-r4"
		//Component Presence = "Optional"
		public IeUL_ChannelRequirement_r4 Optionalul_ChannelRequirement { get; internal set; }

		//Component Name = "Choice-4-r4"
		//Component Tag = "_choice_4"
		//Component Type = "INTEGER"
		//Component Presence = "Mandatory"
		//Component RealType = "Tag-r4ExtendedBy0"
		public byte _choice_4 { get; internal set; }

		//Component Name = "fdd"
		//Component Type = "SEQUENCE"
		//Component Presence = "OPTIONAL"
		public IeRadioBearerRelease_r4_IEs.Tagfdd_1 Optionalfdd_1 { get; internal set; }

		//Component Name = "tdd"
		//Component Type = "SEQUENCE"
		//Component Presence = "OPTIONAL"
		public IeRadioBearerRelease_r4_IEs.Tagtdd_1 Optionaltdd_1 { get; internal set; }

		//Component Name = "dl-CommonInformation"
		//Component Tag = "dl_CommonInformation"
		//Component Type = "IeDL-CommonInformation-r4"
		//Component Presence = "Optional"
		public IeDL_CommonInformation_r4 Optionaldl_CommonInformation { get; internal set; }

		//Component Name = "dl-InformationPerRL-List"
		//Component Tag = "dl_InformationPerRL_List"
		//Component Type = "IeDL-InformationPerRL-List-r4"
		//Component Presence = "Optional"
		public IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 25); //ASN.1bitmap decode
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
				this.OptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.OptionalcipheringModeInfo = new IeCipheringModeInfo();
				this.OptionalcipheringModeInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				this.OptionalactivationTime = new IeActivationTime();
				this.OptionalactivationTime.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				this.Optionalnew_U_RNTI = new IeU_RNTI();
				this.Optionalnew_U_RNTI.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				this.Optionalnew_C_RNTI = new IeC_RNTI();
				this.Optionalnew_C_RNTI.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				this.Optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
				this.Optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
			}

			int rrc_StateIndicatorAsInt = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //enum is not mandatory in ranges
			this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorAsInt;

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				this.Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
				this.Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				this.Optionalcn_InformationInfo = new IeCN_InformationInfo();
				this.Optionalcn_InformationInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				int tempValue_0;
				tempValue_0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.OptionalsignallingConnectionRelIndication = (CN_DomainIdentity)tempValue_0;
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				this.Optionalura_Identity = new IeURA_Identity();
				this.Optionalura_Identity.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				this.Optionalrab_InformationReconfigList = new IeRAB_InformationReconfigList();
				this.Optionalrab_InformationReconfigList.Decode(frame, cursor, context);
			}

			this.rb_InformationReleaseList = new IeRB_InformationReleaseList();
			this.rb_InformationReleaseList.Decode(frame, cursor, context);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				this.Optionalrb_InformationAffectedList = new IeRB_InformationAffectedList();
				this.Optionalrb_InformationAffectedList.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				this.Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
				this.Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
			{
				this.Optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
				this.Optionalul_CommonTransChInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
			{
				this.Optionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList();
				this.Optionalul_deletedTransChInfoList.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
			{
				this.Optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
				this.Optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
			{
				this.Optionaldummy = new IeRadioBearerRelease_r4_IEs.Tagdummy();
				this.Optionaldummy.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
			{
				this.Optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
				this.Optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
			{
				this.Optionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList();
				this.Optionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
			{
				this.Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r4();
				this.Optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
			{
				this.OptionalfrequencyInfo = new IeFrequencyInfo();
				this.OptionalfrequencyInfo.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
			{
				this.OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				this.OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
			{
				this.Optionalul_ChannelRequirement = new IeUL_ChannelRequirement_r4();
				this.Optionalul_ChannelRequirement.Decode(frame, cursor, context);
			}

			this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			switch ((int)this._choice_4)
			{
				case 0:		//fdd
					this.Optionalfdd_1 = new IeRadioBearerRelease_r4_IEs.Tagfdd_1();
					this.Optionalfdd_1.Decode(frame, cursor, context);
					break;

				case 1:		//tdd
					this.Optionaltdd_1 = new IeRadioBearerRelease_r4_IEs.Tagtdd_1();
					this.Optionaltdd_1.Decode(frame, cursor, context);
					break;

				default:
					break;
			}


			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
			{
				this.Optionaldl_CommonInformation = new IeDL_CommonInformation_r4();
				this.Optionaldl_CommonInformation.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
			{
				this.Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r4();
				this.Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
			}
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagdummy
		{
			//Component Name = "Choice-5-modeSpecificInfo-r4"
			//Component Tag = "_choice_2"
			//Component Type = "INTEGER"
			//Component Presence = "Mandatory"
			//Component RealType = "Tag-r4"
			public byte _choice_2 { get; internal set; }

			//Component Name = "fdd"
			//Component Type = "SEQUENCE"
			//Component Presence = "OPTIONAL"
			public IeRadioBearerRelease_r4_IEs.Tagdummy.Tagfdd Optionalfdd { get; internal set; }

			//Component Name = "tdd"
			//Component Type = "SEQUENCE"
			//Component Presence = "OPTIONAL"
			public IeRadioBearerRelease_r4_IEs.Tagdummy.Tagtdd Optionaltdd { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				switch ((int)this._choice_2)
				{
					case 0:		//fdd
						this.Optionalfdd = new IeRadioBearerRelease_r4_IEs.Tagdummy.Tagfdd();
						this.Optionalfdd.Decode(frame, cursor, context);
						break;

					case 1:		//tdd
						this.Optionaltdd = new IeRadioBearerRelease_r4_IEs.Tagdummy.Tagtdd();
						this.Optionaltdd.Decode(frame, cursor, context);
						break;

					default:
						break;
				}
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagfdd
			{
				//Component Name = "fddExtensions-r4"
				//Component Type = "SEQUENCE"
				//Component Presence = "MANDATORY"
				//Component RealType = "TypeSequence"
				//Component Extension = "Yes"

				//Component Name = "bitmapOfOptionalFlagsfdd"
				//Component Tag = "BitmapOfOptionalFlagsfdd"
				//Component Type = "IeAsn1OptionalBitmap"
				//Component Presence = "Mandatory"
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

				//Component Name = "cpch-SetID"
				//Component Tag = "Optionaldummy1"
				//Component Type = "IeCPCH-SetID"
				//Component Presence = "Optional"
				public IeCPCH_SetID Optionaldummy1 { get; internal set; }

				//Component Name = "drac-StaticInformationList"
				//Component Tag = "Optionaldummy2"
				//Component Type = "IeDRAC-StaticInformationList"
				//Component Presence = "Optional"
				public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
					this.BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
					if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
					{
						this.Optionaldummy1 = new IeCPCH_SetID();
						this.Optionaldummy1.Decode(frame, cursor, context);
					}

					if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
					{
						this.Optionaldummy2 = new IeDRAC_StaticInformationList();
						this.Optionaldummy2.Decode(frame, cursor, context);
					}
				}
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd_1
		{
			//Component Name = "fddExtensions"
			//Component Type = "SEQUENCE"
			//Component Presence = "MANDATORY"
			//Component RealType = "TypeSequence"
			//Component Extension = "Yes"

			//Component Name = "bitmapOfOptionalFlagsfdd"
			//Component Tag = "BitmapOfOptionalFlagsfdd_1"
			//Component Type = "IeAsn1OptionalBitmap"
			//Component Presence = "Mandatory"
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }

			//Component Name = "dl_PDSCH-Information"
			//Component Tag = "Optionaldummy"
			//Component Type = "IeDL-PDSCH-Information"
			//Component Presence = "Optional"
			public IeDL_PDSCH_Information Optionaldummy { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.BitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
				this.BitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);
				if (this.BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
				{
					this.Optionaldummy = new IeDL_PDSCH_Information();
					this.Optionaldummy.Decode(frame, cursor, context);
				}
			}
		}

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd_1
		{
			//Component Name = "tddExtensions"
			//Component Type = "SEQUENCE"
			//Component Presence = "MANDATORY"
			//Component RealType = "TypeSequence"
			//Component Extension = "Yes"
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
