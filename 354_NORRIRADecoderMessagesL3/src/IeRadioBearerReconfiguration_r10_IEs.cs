using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerReconfiguration_r10_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo
		{
			get;
			internal set;
		}

		public IeCipheringModeInfo_r7 OptionalcipheringModeInfo
		{
			get;
			internal set;
		}

		public IeActivationTime OptionalactivationTime
		{
			get;
			internal set;
		}

		public DelayRestrictionFlag? OptionaldelayRestrictionFlag
		{
			get;
			internal set;
		}

		public IeU_RNTI Optionalnew_U_RNTI
		{
			get;
			internal set;
		}

		public IeC_RNTI Optionalnew_C_RNTI
		{
			get;
			internal set;
		}

		public IeDSCH_RNTI Optionalnew_DSCH_RNTI
		{
			get;
			internal set;
		}

		public IeH_RNTI Optionalnew_H_RNTI
		{
			get;
			internal set;
		}

		public IeE_RNTI OptionalnewPrimary_E_RNTI
		{
			get;
			internal set;
		}

		public IeE_RNTI OptionalnewSecondary_E_RNTI
		{
			get;
			internal set;
		}

		public RRC_StateIndicator rrc_StateIndicator
		{
			get;
			internal set;
		}

		public High_MobilityDetected? OptionalueMobilityStateIndicator
		{
			get;
			internal set;
		}

		public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff
		{
			get;
			internal set;
		}

		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo
		{
			get;
			internal set;
		}

		public IeURA_Identity Optionalura_Identity
		{
			get;
			internal set;
		}

		public byte? OptionalsupportForChangeOfUE_Capability
		{
			get;
			internal set;
		}

		public IeDummyIE OptionalresponseToChangeOfUE_Capability
		{
			get;
			internal set;
		}

		public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH
		{
			get;
			internal set;
		}

		public byte _choice_2
		{
			get;
			internal set;
		}

		public IeRadioBearerReconfiguration_r10_IEs.Tagcomplete Optionalcomplete
		{
			get;
			internal set;
		}

		public IeRadioBearerReconfiguration_r10_IEs.Tagpreconfiguration Optionalpreconfiguration
		{
			get;
			internal set;
		}

		public IeFrequencyInfo OptionalfrequencyInfo
		{
			get;
			internal set;
		}

		public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo
		{
			get;
			internal set;
		}

		public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo
		{
			get;
			internal set;
		}

		public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info
		{
			get;
			internal set;
		}

		public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo
		{
			get;
			internal set;
		}

		public IeMIMO_Parameters_r9 OptionalmimoParameters
		{
			get;
			internal set;
		}

		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
		{
			get;
			internal set;
		}

		public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info
		{
			get;
			internal set;
		}

		public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information
		{
			get;
			internal set;
		}

		public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD
		{
			get;
			internal set;
		}

		public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128
		{
			get;
			internal set;
		}

		public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information
		{
			get;
			internal set;
		}

		public IeDL_CommonInformation_r10 Optionaldl_CommonInformation
		{
			get;
			internal set;
		}

		public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List
		{
			get;
			internal set;
		}

		public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD
		{
			get;
			internal set;
		}

		public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD
		{
			get;
			internal set;
		}

		public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128
		{
			get;
			internal set;
		}

		public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128
		{
			get;
			internal set;
		}

		public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128
		{
			get;
			internal set;
		}

		public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo
		{
			get;
			internal set;
		}

		public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 0x26);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtectionModeInfo_r7 ieIntegrityProtectionModeInfo_r = new IeIntegrityProtectionModeInfo_r7();
				ieIntegrityProtectionModeInfo_r.Decode(frame, cursor, context);
				this.OptionalintegrityProtectionModeInfo = ieIntegrityProtectionModeInfo_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCipheringModeInfo_r7 ieCipheringModeInfo_r = new IeCipheringModeInfo_r7();
				ieCipheringModeInfo_r.Decode(frame, cursor, context);
				this.OptionalcipheringModeInfo = ieCipheringModeInfo_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeActivationTime ieActivationTime = new IeActivationTime();
				ieActivationTime.Decode(frame, cursor, context);
				this.OptionalactivationTime = ieActivationTime;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				int enumValueFromValue = 0;
				this.OptionaldelayRestrictionFlag = new DelayRestrictionFlag?((DelayRestrictionFlag)enumValueFromValue);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeU_RNTI ieU_RNTI = new IeU_RNTI();
				ieU_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_U_RNTI = ieU_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeC_RNTI ieC_RNTI = new IeC_RNTI();
				ieC_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_C_RNTI = ieC_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeDSCH_RNTI ieDSCH_RNTI = new IeDSCH_RNTI();
				ieDSCH_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_DSCH_RNTI = ieDSCH_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeH_RNTI ieH_RNTI = new IeH_RNTI();
				ieH_RNTI.Decode(frame, cursor, context);
				this.Optionalnew_H_RNTI = ieH_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeE_RNTI ieE_RNTI = new IeE_RNTI();
				ieE_RNTI.Decode(frame, cursor, context);
				this.OptionalnewPrimary_E_RNTI = ieE_RNTI;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				IeE_RNTI ieE_RNTI2 = new IeE_RNTI();
				ieE_RNTI2.Decode(frame, cursor, context);
				this.OptionalnewSecondary_E_RNTI = ieE_RNTI2;
			}
			int enumValueFromValue2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.rrc_StateIndicator = (RRC_StateIndicator)enumValueFromValue2;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0xA))
			{
				int enumValueFromValue3 = 0;
				this.OptionalueMobilityStateIndicator = new High_MobilityDetected?((High_MobilityDetected)enumValueFromValue3);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0xB))
			{
				IeUTRAN_DRX_CycleLengthCoefficient_r7 ieUTRAN_DRX_CycleLengthCoefficient_r = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
				ieUTRAN_DRX_CycleLengthCoefficient_r.Decode(frame, cursor, context);
				this.Optionalutran_DRX_CycleLengthCoeff = ieUTRAN_DRX_CycleLengthCoefficient_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0xC))
			{
				IeCN_InformationInfo_r6 ieCN_InformationInfo_r = new IeCN_InformationInfo_r6();
				ieCN_InformationInfo_r.Decode(frame, cursor, context);
				this.Optionalcn_InformationInfo = ieCN_InformationInfo_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0xD))
			{
				IeURA_Identity ieURA_Identity = new IeURA_Identity();
				ieURA_Identity.Decode(frame, cursor, context);
				this.Optionalura_Identity = ieURA_Identity;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0xE))
			{
				this.OptionalsupportForChangeOfUE_Capability = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0xF))
			{
				IeDummyIE ieDummyIE = new IeDummyIE();
				ieDummyIE.Decode(frame, cursor, context);
				this.OptionalresponseToChangeOfUE_Capability = ieDummyIE;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x10))
			{
				IeDefaultConfigForCellFACH ieDefaultConfigForCellFACH = new IeDefaultConfigForCellFACH();
				ieDefaultConfigForCellFACH.Decode(frame, cursor, context);
				this.OptionaldefaultConfigForCellFACH = ieDefaultConfigForCellFACH;
			}
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
			case 0:
			{
				IeRadioBearerReconfiguration_r10_IEs.Tagcomplete tagcomplete = new IeRadioBearerReconfiguration_r10_IEs.Tagcomplete();
				tagcomplete.Decode(frame, cursor, context);
				this.Optionalcomplete = tagcomplete;
				break;
			}
			case 1:
			{
				IeRadioBearerReconfiguration_r10_IEs.Tagpreconfiguration tagpreconfiguration = new IeRadioBearerReconfiguration_r10_IEs.Tagpreconfiguration();
				tagpreconfiguration.Decode(frame, cursor, context);
				this.Optionalpreconfiguration = tagpreconfiguration;
				break;
			}
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x11))
			{
				IeFrequencyInfo ieFrequencyInfo = new IeFrequencyInfo();
				ieFrequencyInfo.Decode(frame, cursor, context);
				this.OptionalfrequencyInfo = ieFrequencyInfo;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x12))
			{
				IeMulti_frequencyInfo_LCR_r7 ieMulti_frequencyInfo_LCR_r = new IeMulti_frequencyInfo_LCR_r7();
				ieMulti_frequencyInfo_LCR_r.Decode(frame, cursor, context);
				this.Optionalmulti_frequencyInfo = ieMulti_frequencyInfo_LCR_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x13))
			{
				IeDTX_DRX_TimingInfo_r7 ieDTX_DRX_TimingInfo_r = new IeDTX_DRX_TimingInfo_r7();
				ieDTX_DRX_TimingInfo_r.Decode(frame, cursor, context);
				this.Optionaldtx_drx_TimingInfo = ieDTX_DRX_TimingInfo_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x14))
			{
				IeDTX_DRX_Info_r7 ieDTX_DRX_Info_r = new IeDTX_DRX_Info_r7();
				ieDTX_DRX_Info_r.Decode(frame, cursor, context);
				this.Optionaldtx_drx_Info = ieDTX_DRX_Info_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x15))
			{
				IeHS_SCCH_LessInfo_r7 ieHS_SCCH_LessInfo_r = new IeHS_SCCH_LessInfo_r7();
				ieHS_SCCH_LessInfo_r.Decode(frame, cursor, context);
				this.Optionalhs_scch_LessInfo = ieHS_SCCH_LessInfo_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x16))
			{
				IeMIMO_Parameters_r9 ieMIMO_Parameters_r = new IeMIMO_Parameters_r9();
				ieMIMO_Parameters_r.Decode(frame, cursor, context);
				this.OptionalmimoParameters = ieMIMO_Parameters_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x17))
			{
				IeMaxAllowedUL_TX_Power ieMaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				ieMaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				this.OptionalmaxAllowedUL_TX_Power = ieMaxAllowedUL_TX_Power;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x18))
			{
				IeUL_DPCH_Info_r7 ieUL_DPCH_Info_r = new IeUL_DPCH_Info_r7();
				ieUL_DPCH_Info_r.Decode(frame, cursor, context);
				this.Optionalul_DPCH_Info = ieUL_DPCH_Info_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x19))
			{
				IeUL_EDCH_Information_r9 ieUL_EDCH_Information_r = new IeUL_EDCH_Information_r9();
				ieUL_EDCH_Information_r.Decode(frame, cursor, context);
				this.Optionalul_EDCH_Information = ieUL_EDCH_Information_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x1A))
			{
				IeUL_SecondaryCellInfoFDD ieUL_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
				ieUL_SecondaryCellInfoFDD.Decode(frame, cursor, context);
				this.Optionalul_SecondaryCellInfoFDD = ieUL_SecondaryCellInfoFDD;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x1B))
			{
				IeUL_MulticarrierEDCHInfo_TDD128 ieUL_MulticarrierEDCHInfo_TDD = new IeUL_MulticarrierEDCHInfo_TDD128();
				ieUL_MulticarrierEDCHInfo_TDD.Decode(frame, cursor, context);
				this.Optionalul_MulticarrierEDCHInfo_TDD128 = ieUL_MulticarrierEDCHInfo_TDD;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x1C))
			{
				IeDL_HSPDSCH_Information_r9 ieDL_HSPDSCH_Information_r = new IeDL_HSPDSCH_Information_r9();
				ieDL_HSPDSCH_Information_r.Decode(frame, cursor, context);
				this.Optionaldl_HSPDSCH_Information = ieDL_HSPDSCH_Information_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x1D))
			{
				IeDL_CommonInformation_r10 ieDL_CommonInformation_r = new IeDL_CommonInformation_r10();
				ieDL_CommonInformation_r.Decode(frame, cursor, context);
				this.Optionaldl_CommonInformation = ieDL_CommonInformation_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x1E))
			{
				IeDL_InformationPerRL_List_r8 ieDL_InformationPerRL_List_r = new IeDL_InformationPerRL_List_r8();
				ieDL_InformationPerRL_List_r.Decode(frame, cursor, context);
				this.Optionaldl_InformationPerRL_List = ieDL_InformationPerRL_List_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x1F))
			{
				IeDL_SecondaryCellInfoFDD_r10 ieDL_SecondaryCellInfoFDD_r = new IeDL_SecondaryCellInfoFDD_r10();
				ieDL_SecondaryCellInfoFDD_r.Decode(frame, cursor, context);
				this.Optionaldl_SecondaryCellInfoFDD = ieDL_SecondaryCellInfoFDD_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x20))
			{
				IeAdditionalDLSecCellInfoListFDD ieAdditionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD();
				ieAdditionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
				this.OptionaladditionalDLSecCellInfoListFDD = ieAdditionalDLSecCellInfoListFDD;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x21))
			{
				IeControlChannelDRXInfo_TDD128_r8 ieControlChannelDRXInfo_TDD128_r = new IeControlChannelDRXInfo_TDD128_r8();
				ieControlChannelDRXInfo_TDD128_r.Decode(frame, cursor, context);
				this.OptionalcontrolChannelDRXInfo_TDD128 = ieControlChannelDRXInfo_TDD128_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x22))
			{
				IeSPS_Information_TDD128_r8 ieSPS_Information_TDD128_r = new IeSPS_Information_TDD128_r8();
				ieSPS_Information_TDD128_r.Decode(frame, cursor, context);
				this.Optionalsps_Information_TDD128 = ieSPS_Information_TDD128_r;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x23))
			{
				IeMU_MIMO_Info_TDD128 ieMU_MIMO_Info_TDD = new IeMU_MIMO_Info_TDD128();
				ieMU_MIMO_Info_TDD.Decode(frame, cursor, context);
				this.Optionalmu_MIMO_Info_TDD128 = ieMU_MIMO_Info_TDD;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x24))
			{
				int enumValueFromValue4 = 0;
				this.Optionalmbms_PL_ServiceRestrictInfo = new MBMS_PL_ServiceRestrictInfo_r6?((MBMS_PL_ServiceRestrictInfo_r6)enumValueFromValue4);
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0x25))
			{
				IeCellDCHMeasOccasionInfo_TDD128_r9 ieCellDCHMeasOccasionInfo_TDD = new IeCellDCHMeasOccasionInfo_TDD128_r9();
				ieCellDCHMeasOccasionInfo_TDD.Decode(frame, cursor, context);
				this.OptionalcellDCHMeasOccasionInfo_TDD128 = ieCellDCHMeasOccasionInfo_TDD;
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagcomplete
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete
			{
				get;
				internal set;
			}

			public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList
			{
				get;
				internal set;
			}

			public IeRAB_InformationMBMSPtpList Optionalrab_InformationMBMSPtpList
			{
				get;
				internal set;
			}

			public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList
			{
				get;
				internal set;
			}

			public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList
			{
				get;
				internal set;
			}

			public IeRB_PDCPContextRelocationList Optionalrb_PDCPContextRelocationList
			{
				get;
				internal set;
			}

			public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode
			{
				get;
				internal set;
			}

			public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo
			{
				get;
				internal set;
			}

			public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList
			{
				get;
				internal set;
			}

			public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList
			{
				get;
				internal set;
			}

			public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo
			{
				get;
				internal set;
			}

			public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList
			{
				get;
				internal set;
			}

			public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 0xC);
				this.BitmapOfOptionalFlagscomplete = ieAsn1OptionalBitmap;
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
				{
					IeRAB_InformationReconfigList_r8 ieRAB_InformationReconfigList_r = new IeRAB_InformationReconfigList_r8();
					ieRAB_InformationReconfigList_r.Decode(frame, cursor, context);
					this.Optionalrab_InformationReconfigList = ieRAB_InformationReconfigList_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
				{
					IeRAB_InformationMBMSPtpList ieRAB_InformationMBMSPtpList = new IeRAB_InformationMBMSPtpList();
					ieRAB_InformationMBMSPtpList.Decode(frame, cursor, context);
					this.Optionalrab_InformationMBMSPtpList = ieRAB_InformationMBMSPtpList;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
				{
					IeRB_InformationReconfigList_r8 ieRB_InformationReconfigList_r = new IeRB_InformationReconfigList_r8();
					ieRB_InformationReconfigList_r.Decode(frame, cursor, context);
					this.Optionalrb_InformationReconfigList = ieRB_InformationReconfigList_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
				{
					IeRB_InformationAffectedList_r8 ieRB_InformationAffectedList_r = new IeRB_InformationAffectedList_r8();
					ieRB_InformationAffectedList_r.Decode(frame, cursor, context);
					this.Optionalrb_InformationAffectedList = ieRB_InformationAffectedList_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(4))
				{
					IeRB_PDCPContextRelocationList ieRB_PDCPContextRelocationList = new IeRB_PDCPContextRelocationList();
					ieRB_PDCPContextRelocationList.Decode(frame, cursor, context);
					this.Optionalrb_PDCPContextRelocationList = ieRB_PDCPContextRelocationList;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(5))
				{
					int enumValueFromValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.Optionalpdcp_ROHC_TargetMode = new PDCP_ROHC_TargetMode?((PDCP_ROHC_TargetMode)enumValueFromValue);
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(6))
				{
					IeUL_CommonTransChInfo_r4 ieUL_CommonTransChInfo_r = new IeUL_CommonTransChInfo_r4();
					ieUL_CommonTransChInfo_r.Decode(frame, cursor, context);
					this.Optionalul_CommonTransChInfo = ieUL_CommonTransChInfo_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(7))
				{
					IeUL_DeletedTransChInfoList_r6 ieUL_DeletedTransChInfoList_r = new IeUL_DeletedTransChInfoList_r6();
					ieUL_DeletedTransChInfoList_r.Decode(frame, cursor, context);
					this.Optionalul_deletedTransChInfoList = ieUL_DeletedTransChInfoList_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(8))
				{
					IeUL_AddReconfTransChInfoList_r8 ieUL_AddReconfTransChInfoList_r = new IeUL_AddReconfTransChInfoList_r8();
					ieUL_AddReconfTransChInfoList_r.Decode(frame, cursor, context);
					this.Optionalul_AddReconfTransChInfoList = ieUL_AddReconfTransChInfoList_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(9))
				{
					IeDL_CommonTransChInfo_r4 ieDL_CommonTransChInfo_r = new IeDL_CommonTransChInfo_r4();
					ieDL_CommonTransChInfo_r.Decode(frame, cursor, context);
					this.Optionaldl_CommonTransChInfo = ieDL_CommonTransChInfo_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(10))
				{
					IeDL_DeletedTransChInfoList_r7 ieDL_DeletedTransChInfoList_r = new IeDL_DeletedTransChInfoList_r7();
					ieDL_DeletedTransChInfoList_r.Decode(frame, cursor, context);
					this.Optionaldl_DeletedTransChInfoList = ieDL_DeletedTransChInfoList_r;
				}
				if (this.BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(11))
				{
					IeDL_AddReconfTransChInfoList_r9 ieDL_AddReconfTransChInfoList_r = new IeDL_AddReconfTransChInfoList_r9();
					ieDL_AddReconfTransChInfoList_r.Decode(frame, cursor, context);
					this.Optionaldl_AddReconfTransChInfoList = ieDL_AddReconfTransChInfoList_r;
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagpreconfiguration
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagdefaultConfig
			{
				public DefaultConfigMode defaultConfigMode
				{
					get;
					internal set;
				}

				public IeDefaultConfigIdentity_r6 defaultConfigIdentity
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					int enumValueFromValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.defaultConfigMode = (DefaultConfigMode)enumValueFromValue;
					IeDefaultConfigIdentity_r6 ieDefaultConfigIdentity_r = new IeDefaultConfigIdentity_r6();
					ieDefaultConfigIdentity_r.Decode(frame, cursor, context);
					this.defaultConfigIdentity = ieDefaultConfigIdentity_r;
				}
			}

			public byte _choice_4
			{
				get;
				internal set;
			}

			public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity
			{
				get;
				internal set;
			}

			public IeRadioBearerReconfiguration_r10_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (this._choice_4)
				{
				case 0:
				{
					IePredefinedConfigIdentity iePredefinedConfigIdentity = new IePredefinedConfigIdentity();
					iePredefinedConfigIdentity.Decode(frame, cursor, context);
					this.OptionalpredefinedConfigIdentity = iePredefinedConfigIdentity;
					break;
				}
				case 1:
				{
					IeRadioBearerReconfiguration_r10_IEs.Tagpreconfiguration.TagdefaultConfig tagdefaultConfig = new IeRadioBearerReconfiguration_r10_IEs.Tagpreconfiguration.TagdefaultConfig();
					tagdefaultConfig.Decode(frame, cursor, context);
					this.OptionaldefaultConfig = tagdefaultConfig;
					break;
				}
				}
			}
		}
	}
}
