using System;
using System.Xml.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfiguration_r9_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }
		public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }
		public IeActivationTime OptionalactivationTime { get; internal set; }
		public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set; }
		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
		public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
		public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
		public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
		public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }
		public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
		public IeURA_Identity Optionalura_Identity { get; internal set; }
		public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }
		public IeDummyIE OptionalresponseToChangeOfUE_Capability { get; internal set; }
		public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
		public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
		public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }
		public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
		public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList { get; internal set; }
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
		public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
		public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
		public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
		public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
		public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
		public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }
		public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }
		public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }
		public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }
		public IeDL_CommonInformation_r8 Optionaldl_CommonInformation { get; internal set; }
		public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }
		public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD { get; internal set; }
		public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }
		public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }
		public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
		public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// bitmap presence marker
			IeAsn1OptionalBitmap the_bitmap = new IeAsn1OptionalBitmap();
			the_bitmap.Decode(frame, cursor, context, 39);
			BitmapOfOptionalFlags = the_bitmap;
		
						// optional ie Ra::IntegrityProtectionModeInfo_r7
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtectionModeInfo_r7 the_IntegrityProtectionModeInfo_r7 = new IeIntegrityProtectionModeInfo_r7();
				the_IntegrityProtectionModeInfo_r7.Decode(frame, cursor, context);
				OptionalintegrityProtectionModeInfo = the_IntegrityProtectionModeInfo_r7;
			}
					
						// optional ie Ra::CipheringModeInfo_r7
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCipheringModeInfo_r7 the_CipheringModeInfo_r7 = new IeCipheringModeInfo_r7();
				the_CipheringModeInfo_r7.Decode(frame, cursor, context);
				OptionalcipheringModeInfo = the_CipheringModeInfo_r7;
			}
					
						// optional ie Ra::ActivationTime
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeActivationTime the_ActivationTime = new IeActivationTime();
				the_ActivationTime.Decode(frame, cursor, context);
				OptionalactivationTime = the_ActivationTime;
			}
					
						// optional ie Ra::DelayRestrictionFlag
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				{
					UInt32 tempValue = 0;
					{
						tempValue = 0;
					}
					OptionaldelayRestrictionFlag = (DelayRestrictionFlag)tempValue;
				}
			}
					
						// optional ie Ra::U_RNTI
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeU_RNTI the_U_RNTI = new IeU_RNTI();
				the_U_RNTI.Decode(frame, cursor, context);
				Optionalnew_U_RNTI = the_U_RNTI;
			}
					
						// optional ie Ra::C_RNTI
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeC_RNTI the_C_RNTI = new IeC_RNTI();
				the_C_RNTI.Decode(frame, cursor, context);
				Optionalnew_C_RNTI = the_C_RNTI;
			}
					
						// optional ie Ra::DSCH_RNTI
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeDSCH_RNTI the_DSCH_RNTI = new IeDSCH_RNTI();
				the_DSCH_RNTI.Decode(frame, cursor, context);
				Optionalnew_DSCH_RNTI = the_DSCH_RNTI;
			}
					
						// optional ie Ra::H_RNTI
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeH_RNTI the_H_RNTI = new IeH_RNTI();
				the_H_RNTI.Decode(frame, cursor, context);
				Optionalnew_H_RNTI = the_H_RNTI;
			}
					
						// optional ie Ra::E_RNTI
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeE_RNTI the_E_RNTI = new IeE_RNTI();
				the_E_RNTI.Decode(frame, cursor, context);
				OptionalnewPrimary_E_RNTI = the_E_RNTI;
			}
					
						// optional ie Ra::E_RNTI
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				IeE_RNTI the_E_RNTI = new IeE_RNTI();
				the_E_RNTI.Decode(frame, cursor, context);
				OptionalnewSecondary_E_RNTI = the_E_RNTI;
			}
					
						// mandatory ie Ra::RRC_StateIndicator
			{
				{
					UInt32 tempValue = (UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					rrc_StateIndicator = (RRC_StateIndicator)tempValue;
				}
			}
					
						// optional ie Ra::High_MobilityDetected
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				{
					UInt32 tempValue = 0;
					{
						tempValue = 0;
					}
					OptionalueMobilityStateIndicator = (High_MobilityDetected)tempValue;
				}
			}
					
						// optional ie Ra::UTRAN_DRX_CycleLengthCoefficient_r7
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				IeUTRAN_DRX_CycleLengthCoefficient_r7 the_UTRAN_DRX_CycleLengthCoefficient_r7 = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
				the_UTRAN_DRX_CycleLengthCoefficient_r7.Decode(frame, cursor, context);
				Optionalutran_DRX_CycleLengthCoeff = the_UTRAN_DRX_CycleLengthCoefficient_r7;
			}
					
						// optional ie Ra::CN_InformationInfo_r6
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				IeCN_InformationInfo_r6 the_CN_InformationInfo_r6 = new IeCN_InformationInfo_r6();
				the_CN_InformationInfo_r6.Decode(frame, cursor, context);
				Optionalcn_InformationInfo = the_CN_InformationInfo_r6;
			}
					
						// optional ie Ra::URA_Identity
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
			{
				IeURA_Identity the_URA_Identity = new IeURA_Identity();
				the_URA_Identity.Decode(frame, cursor, context);
				Optionalura_Identity = the_URA_Identity;
			}
					
						// optional ie Ra::BOOLEAN
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
			{
				{
					UInt32 tempValue = (UInt32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					OptionalsupportForChangeOfUE_Capability = (byte)tempValue;
				}
			}
					
						// optional ie Ra::Protocol::DummyIE
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
			{
				IeDummyIE the_DummyIE = new IeDummyIE();
				the_DummyIE.Decode(frame, cursor, context);
				OptionalresponseToChangeOfUE_Capability = the_DummyIE;
			}
					
						// optional ie Ra::DL_CounterSynchronisationInfo_r5
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
			{
				IeDL_CounterSynchronisationInfo_r5 the_DL_CounterSynchronisationInfo_r5 = new IeDL_CounterSynchronisationInfo_r5();
				the_DL_CounterSynchronisationInfo_r5.Decode(frame, cursor, context);
				Optionaldl_CounterSynchronisationInfo = the_DL_CounterSynchronisationInfo_r5;
			}
					
						// optional ie Ra::UL_CommonTransChInfo_r4
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
			{
				IeUL_CommonTransChInfo_r4 the_UL_CommonTransChInfo_r4 = new IeUL_CommonTransChInfo_r4();
				the_UL_CommonTransChInfo_r4.Decode(frame, cursor, context);
				Optionalul_CommonTransChInfo = the_UL_CommonTransChInfo_r4;
			}
					
						// optional ie Ra::UL_AddReconfTransChInfoList_r8
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
			{
				IeUL_AddReconfTransChInfoList_r8 the_UL_AddReconfTransChInfoList_r8 = new IeUL_AddReconfTransChInfoList_r8();
				the_UL_AddReconfTransChInfoList_r8.Decode(frame, cursor, context);
				Optionalul_AddReconfTransChInfoList = the_UL_AddReconfTransChInfoList_r8;
			}
					
						// optional ie Ra::DL_CommonTransChInfo_r4
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
			{
				IeDL_CommonTransChInfo_r4 the_DL_CommonTransChInfo_r4 = new IeDL_CommonTransChInfo_r4();
				the_DL_CommonTransChInfo_r4.Decode(frame, cursor, context);
				Optionaldl_CommonTransChInfo = the_DL_CommonTransChInfo_r4;
			}
					
						// optional ie Ra::DL_AddReconfTransChInfoList_r9
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
			{
				IeDL_AddReconfTransChInfoList_r9 the_DL_AddReconfTransChInfoList_r9 = new IeDL_AddReconfTransChInfoList_r9();
				the_DL_AddReconfTransChInfoList_r9.Decode(frame, cursor, context);
				Optionaldl_AddReconfTransChInfoList = the_DL_AddReconfTransChInfoList_r9;
			}
					
						// optional ie Ra::FrequencyInfo
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
			{
				IeFrequencyInfo the_FrequencyInfo = new IeFrequencyInfo();
				the_FrequencyInfo.Decode(frame, cursor, context);
				OptionalfrequencyInfo = the_FrequencyInfo;
			}
					
						// optional ie Ra::Multi_frequencyInfo_LCR_r7
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
			{
				IeMulti_frequencyInfo_LCR_r7 the_Multi_frequencyInfo_LCR_r7 = new IeMulti_frequencyInfo_LCR_r7();
				the_Multi_frequencyInfo_LCR_r7.Decode(frame, cursor, context);
				Optionalmulti_frequencyInfo = the_Multi_frequencyInfo_LCR_r7;
			}
					
						// optional ie Ra::DTX_DRX_TimingInfo_r7
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
			{
				IeDTX_DRX_TimingInfo_r7 the_DTX_DRX_TimingInfo_r7 = new IeDTX_DRX_TimingInfo_r7();
				the_DTX_DRX_TimingInfo_r7.Decode(frame, cursor, context);
				Optionaldtx_drx_TimingInfo = the_DTX_DRX_TimingInfo_r7;
			}
					
						// optional ie Ra::DTX_DRX_Info_r7
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
			{
				IeDTX_DRX_Info_r7 the_DTX_DRX_Info_r7 = new IeDTX_DRX_Info_r7();
				the_DTX_DRX_Info_r7.Decode(frame, cursor, context);
				Optionaldtx_drx_Info = the_DTX_DRX_Info_r7;
			}
					
						// optional ie Ra::HS_SCCH_LessInfo_r7
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
			{
				IeHS_SCCH_LessInfo_r7 the_HS_SCCH_LessInfo_r7 = new IeHS_SCCH_LessInfo_r7();
				the_HS_SCCH_LessInfo_r7.Decode(frame, cursor, context);
				Optionalhs_scch_LessInfo = the_HS_SCCH_LessInfo_r7;
			}
					
						// optional ie Ra::MIMO_Parameters_r9
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
			{
				IeMIMO_Parameters_r9 the_MIMO_Parameters_r9 = new IeMIMO_Parameters_r9();
				the_MIMO_Parameters_r9.Decode(frame, cursor, context);
				OptionalmimoParameters = the_MIMO_Parameters_r9;
			}
					
						// optional ie Ra::MaxAllowedUL_TX_Power
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
			{
				IeMaxAllowedUL_TX_Power the_MaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				the_MaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				OptionalmaxAllowedUL_TX_Power = the_MaxAllowedUL_TX_Power;
			}
					
						// optional ie Ra::UL_DPCH_Info_r7
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
			{
				IeUL_DPCH_Info_r7 the_UL_DPCH_Info_r7 = new IeUL_DPCH_Info_r7();
				the_UL_DPCH_Info_r7.Decode(frame, cursor, context);
				Optionalul_DPCH_Info = the_UL_DPCH_Info_r7;
			}
					
						// optional ie Ra::UL_EDCH_Information_r9
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
			{
				IeUL_EDCH_Information_r9 the_UL_EDCH_Information_r9 = new IeUL_EDCH_Information_r9();
				the_UL_EDCH_Information_r9.Decode(frame, cursor, context);
				Optionalul_EDCH_Information = the_UL_EDCH_Information_r9;
			}
					
						// optional ie Ra::UL_SecondaryCellInfoFDD
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
			{
				IeUL_SecondaryCellInfoFDD the_UL_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
				the_UL_SecondaryCellInfoFDD.Decode(frame, cursor, context);
				Optionalul_SecondaryCellInfoFDD = the_UL_SecondaryCellInfoFDD;
			}
					
						// optional ie Ra::DL_HSPDSCH_Information_r9
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
			{
				IeDL_HSPDSCH_Information_r9 the_DL_HSPDSCH_Information_r9 = new IeDL_HSPDSCH_Information_r9();
				the_DL_HSPDSCH_Information_r9.Decode(frame, cursor, context);
				Optionaldl_HSPDSCH_Information = the_DL_HSPDSCH_Information_r9;
			}
					
						// optional ie Ra::DL_CommonInformation_r8
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
			{
				IeDL_CommonInformation_r8 the_DL_CommonInformation_r8 = new IeDL_CommonInformation_r8();
				the_DL_CommonInformation_r8.Decode(frame, cursor, context);
				Optionaldl_CommonInformation = the_DL_CommonInformation_r8;
			}
					
						// optional ie Ra::DL_InformationPerRL_List_r8
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
			{
				IeDL_InformationPerRL_List_r8 the_DL_InformationPerRL_List_r8 = new IeDL_InformationPerRL_List_r8();
				the_DL_InformationPerRL_List_r8.Decode(frame, cursor, context);
				Optionaldl_InformationPerRL_List = the_DL_InformationPerRL_List_r8;
			}
					
						// optional ie Ra::DL_SecondaryCellInfoFDD_r9
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
			{
				IeDL_SecondaryCellInfoFDD_r9 the_DL_SecondaryCellInfoFDD_r9 = new IeDL_SecondaryCellInfoFDD_r9();
				the_DL_SecondaryCellInfoFDD_r9.Decode(frame, cursor, context);
				Optionaldl_SecondaryCellInfoFDD = the_DL_SecondaryCellInfoFDD_r9;
			}
					
						// optional ie Ra::ControlChannelDRXInfo_TDD128_r8
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
			{
				IeControlChannelDRXInfo_TDD128_r8 the_ControlChannelDRXInfo_TDD128_r8 = new IeControlChannelDRXInfo_TDD128_r8();
				the_ControlChannelDRXInfo_TDD128_r8.Decode(frame, cursor, context);
				OptionalcontrolChannelDRXInfo_TDD128 = the_ControlChannelDRXInfo_TDD128_r8;
			}
					
						// optional ie Ra::SPS_Information_TDD128_r8
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
			{
				IeSPS_Information_TDD128_r8 the_SPS_Information_TDD128_r8 = new IeSPS_Information_TDD128_r8();
				the_SPS_Information_TDD128_r8.Decode(frame, cursor, context);
				Optionalsps_Information_TDD128 = the_SPS_Information_TDD128_r8;
			}
					
						// optional ie Ra::MBMS_PL_ServiceRestrictInfo_r6
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
			{
				{
					UInt32 tempValue = 0;
					{
						tempValue = 0;
					}
					Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)tempValue;
				}
			}
					
						// optional ie Ra::CellDCHMeasOccasionInfo_TDD128_r9
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
			{
				IeCellDCHMeasOccasionInfo_TDD128_r9 the_CellDCHMeasOccasionInfo_TDD128_r9 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
				the_CellDCHMeasOccasionInfo_TDD128_r9.Decode(frame, cursor, context);
				OptionalcellDCHMeasOccasionInfo_TDD128 = the_CellDCHMeasOccasionInfo_TDD128_r9;
			}
					
		}
	}
}
