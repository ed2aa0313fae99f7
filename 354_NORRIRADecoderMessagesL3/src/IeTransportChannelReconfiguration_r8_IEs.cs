using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Ie group 7.45.5-Transport Channel reconfiguration r8 IE-s-7.45.5 IEs
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfiguration_r8_IEs
	{
		/// <summary>
		/// Getter for Bit map of optionally existing fields
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		/// <summary>
		/// Getter for Integrity protection mode info
		/// </summary>
		public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }

		/// <summary>
		/// Getter for Ciphering mode info
		/// </summary>
		public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }

		/// <summary>
		/// Getter for Activation time
		/// </summary>
		public IeActivationTime OptionalactivationTime { get; internal set; }

		/// <summary>
		/// Getter for Delay restriction flag
		/// <para>type is DelayRestrictionFlag</para>
		/// </summary>
		public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set; }

		/// <summary>
		/// Getter for New U-RNTI
		/// </summary>
		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

		/// <summary>
		/// Getter for New C-RNTI
		/// </summary>
		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

		/// <summary>
		/// Getter for New DSCH RNTI
		/// </summary>
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

		/// <summary>
		/// Getter for New H-RNTI
		/// </summary>
		public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

		/// <summary>
		/// Getter for New Primary E-RNTI
		/// </summary>
		public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

		/// <summary>
		/// Getter for New Secondary E-RNTI
		/// </summary>
		public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

		/// <summary>
		/// Getter for Rrc state indicator
		/// <para>type is RrcStateIndicator</para>
		/// </summary>
		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

		/// <summary>
		/// Getter for Ue MobilityState indicator
		/// <para>type is UeMobilityStateIndicator</para>
		/// </summary>
		public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }

		/// <summary>
		/// Getter for UTRAN DRX cycle length coefficient
		/// </summary>
		public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

		/// <summary>
		/// Getter for CN Information info
		/// </summary>
		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }

		/// <summary>
		/// Getter for URA identity
		/// </summary>
		public IeURA_Identity Optionalura_Identity { get; internal set; }

		/// <summary>
		/// Getter for Support for change of UE capability
		/// <para>type is Asn1Integer</para>
		/// </summary>
		public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }

		/// <summary>
		/// Getter for Response to change of UE capability
		/// </summary>
		public IeDummyIE OptionalresponseToChangeOfUE_Capability { get; internal set; }

		/// <summary>
		/// Getter for DL Counter Synchronisation Info
		/// </summary>
		public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }

		/// <summary>
		/// Getter for UL Common transport channel Information
		/// </summary>
		public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

		/// <summary>
		/// Getter for UL AddReconfTransChInfoList
		/// </summary>
		public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }

		/// <summary>
		/// Getter for DL Common transport channel Information
		/// </summary>
		public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

		/// <summary>
		/// Getter for DL AddReconfTransChInfoList
		/// </summary>
		public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList { get; internal set; }

		/// <summary>
		/// Getter for Frequency Info
		/// </summary>
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

		/// <summary>
		/// Getter for Multi frequency info-LCR
		/// </summary>
		public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

		/// <summary>
		/// Getter for DTX-DRX timing info
		/// </summary>
		public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

		/// <summary>
		/// Getter for DTX-DRX info
		/// </summary>
		public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

		/// <summary>
		/// Getter for HS-SCCH less Info
		/// </summary>
		public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

		/// <summary>
		/// Getter for MIMO parameters
		/// </summary>
		public IeMIMO_Parameters_r8 OptionalmimoParameters { get; internal set; }

		/// <summary>
		/// Getter for Max allowed UL TX power
		/// </summary>
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

		/// <summary>
		/// Getter for UL DPCH Info
		/// </summary>
		public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }

		/// <summary>
		/// Getter for UL EDCH Information
		/// </summary>
		public IeUL_EDCH_Information_r8 Optionalul_EDCH_Information { get; internal set; }

		/// <summary>
		/// Getter for DL HS PDSCH Information
		/// </summary>
		public IeDL_HSPDSCH_Information_r8 Optionaldl_HSPDSCH_Information { get; internal set; }

		/// <summary>
		/// Getter for DL common Information
		/// </summary>
		public IeDL_CommonInformation_r8 Optionaldl_CommonInformation { get; internal set; }

		/// <summary>
		/// Getter for DL Information per RL list
		/// </summary>
		public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }

		/// <summary>
		/// Getter for DL Secondary Cell Info FDD
		/// </summary>
		public IeDL_SecondaryCellInfoFDD Optionaldl_SecondaryCellInfoFDD { get; internal set; }

		/// <summary>
		/// Getter for Control channel DRX info TDD128
		/// </summary>
		public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }

		/// <summary>
		/// Getter for SPS Information TDD128
		/// </summary>
		public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }

		/// <summary>
		/// Getter for MBMS PTCH service restriction info
		/// <para>type is MbmsPtchServiceRestrictInfo</para>
		/// </summary>
		public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

		/// <summary>
		/// Decode method for Transport Channel reconfiguration r8 IE-s-7.45.5
		/// </summary>
		/// <param name="frame">Data frame</param>
		/// <param name="cursor">Cursor in the data frame</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 37);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtectionModeInfo_r7 temp_integrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
				temp_integrityProtectionModeInfo.Decode(frame, cursor, context);
				OptionalintegrityProtectionModeInfo = temp_integrityProtectionModeInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeCipheringModeInfo_r7 temp_cipheringModeInfo = new IeCipheringModeInfo_r7();
				temp_cipheringModeInfo.Decode(frame, cursor, context);
				OptionalcipheringModeInfo = temp_cipheringModeInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeActivationTime temp_activationTime = new IeActivationTime();
				temp_activationTime.Decode(frame, cursor, context);
				OptionalactivationTime = temp_activationTime;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				Int32 _delayRestrictionFlag = 0;
				OptionaldelayRestrictionFlag = (DelayRestrictionFlag)_delayRestrictionFlag;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeU_RNTI temp_new_U_RNTI = new IeU_RNTI();
				temp_new_U_RNTI.Decode(frame, cursor, context);
				Optionalnew_U_RNTI = temp_new_U_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeC_RNTI temp_new_C_RNTI = new IeC_RNTI();
				temp_new_C_RNTI.Decode(frame, cursor, context);
				Optionalnew_C_RNTI = temp_new_C_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				IeDSCH_RNTI temp_new_DSCH_RNTI = new IeDSCH_RNTI();
				temp_new_DSCH_RNTI.Decode(frame, cursor, context);
				Optionalnew_DSCH_RNTI = temp_new_DSCH_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeH_RNTI temp_new_H_RNTI = new IeH_RNTI();
				temp_new_H_RNTI.Decode(frame, cursor, context);
				Optionalnew_H_RNTI = temp_new_H_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeE_RNTI temp_newPrimary_E_RNTI = new IeE_RNTI();
				temp_newPrimary_E_RNTI.Decode(frame, cursor, context);
				OptionalnewPrimary_E_RNTI = temp_newPrimary_E_RNTI;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
			{
				IeE_RNTI temp_newSecondary_E_RNTI = new IeE_RNTI();
				temp_newSecondary_E_RNTI.Decode(frame, cursor, context);
				OptionalnewSecondary_E_RNTI = temp_newSecondary_E_RNTI;
			}

			int _rrc_StateIndicator = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			rrc_StateIndicator = (RRC_StateIndicator)_rrc_StateIndicator;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
			{
				Int32 _ueMobilityStateIndicator = 0;
				OptionalueMobilityStateIndicator = (High_MobilityDetected)_ueMobilityStateIndicator;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
			{
				IeUTRAN_DRX_CycleLengthCoefficient_r7 temp_utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
				temp_utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
				Optionalutran_DRX_CycleLengthCoeff = temp_utran_DRX_CycleLengthCoeff;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
			{
				IeCN_InformationInfo_r6 temp_cn_InformationInfo = new IeCN_InformationInfo_r6();
				temp_cn_InformationInfo.Decode(frame, cursor, context);
				Optionalcn_InformationInfo = temp_cn_InformationInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
			{
				IeURA_Identity temp_ura_Identity = new IeURA_Identity();
				temp_ura_Identity.Decode(frame, cursor, context);
				Optionalura_Identity = temp_ura_Identity;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
			{
				OptionalsupportForChangeOfUE_Capability = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
			{
				IeDummyIE temp_responseToChangeOfUE_Capability = new IeDummyIE();
				temp_responseToChangeOfUE_Capability.Decode(frame, cursor, context);
				OptionalresponseToChangeOfUE_Capability = temp_responseToChangeOfUE_Capability;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
			{
				IeDL_CounterSynchronisationInfo_r5 temp_dl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
				temp_dl_CounterSynchronisationInfo.Decode(frame, cursor, context);
				Optionaldl_CounterSynchronisationInfo = temp_dl_CounterSynchronisationInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
			{
				IeUL_CommonTransChInfo_r4 temp_ul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
				temp_ul_CommonTransChInfo.Decode(frame, cursor, context);
				Optionalul_CommonTransChInfo = temp_ul_CommonTransChInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
			{
				IeUL_AddReconfTransChInfoList_r8 temp_ul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
				temp_ul_AddReconfTransChInfoList.Decode(frame, cursor, context);
				Optionalul_AddReconfTransChInfoList = temp_ul_AddReconfTransChInfoList;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
			{
				IeDL_CommonTransChInfo_r4 temp_dl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
				temp_dl_CommonTransChInfo.Decode(frame, cursor, context);
				Optionaldl_CommonTransChInfo = temp_dl_CommonTransChInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
			{
				IeDL_AddReconfTransChInfoList_r7 temp_dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r7();
				temp_dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
				Optionaldl_AddReconfTransChInfoList = temp_dl_AddReconfTransChInfoList;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
			{
				IeFrequencyInfo temp_frequencyInfo = new IeFrequencyInfo();
				temp_frequencyInfo.Decode(frame, cursor, context);
				OptionalfrequencyInfo = temp_frequencyInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
			{
				IeMulti_frequencyInfo_LCR_r7 temp_multi_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
				temp_multi_frequencyInfo.Decode(frame, cursor, context);
				Optionalmulti_frequencyInfo = temp_multi_frequencyInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
			{
				IeDTX_DRX_TimingInfo_r7 temp_dtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
				temp_dtx_drx_TimingInfo.Decode(frame, cursor, context);
				Optionaldtx_drx_TimingInfo = temp_dtx_drx_TimingInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
			{
				IeDTX_DRX_Info_r7 temp_dtx_drx_Info = new IeDTX_DRX_Info_r7();
				temp_dtx_drx_Info.Decode(frame, cursor, context);
				Optionaldtx_drx_Info = temp_dtx_drx_Info;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
			{
				IeHS_SCCH_LessInfo_r7 temp_hs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
				temp_hs_scch_LessInfo.Decode(frame, cursor, context);
				Optionalhs_scch_LessInfo = temp_hs_scch_LessInfo;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
			{
				IeMIMO_Parameters_r8 temp_mimoParameters = new IeMIMO_Parameters_r8();
				temp_mimoParameters.Decode(frame, cursor, context);
				OptionalmimoParameters = temp_mimoParameters;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
			{
				IeMaxAllowedUL_TX_Power temp_maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				temp_maxAllowedUL_TX_Power.Decode(frame, cursor, context);
				OptionalmaxAllowedUL_TX_Power = temp_maxAllowedUL_TX_Power;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
			{
				IeUL_DPCH_Info_r7 temp_ul_DPCH_Info = new IeUL_DPCH_Info_r7();
				temp_ul_DPCH_Info.Decode(frame, cursor, context);
				Optionalul_DPCH_Info = temp_ul_DPCH_Info;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
			{
				IeUL_EDCH_Information_r8 temp_ul_EDCH_Information = new IeUL_EDCH_Information_r8();
				temp_ul_EDCH_Information.Decode(frame, cursor, context);
				Optionalul_EDCH_Information = temp_ul_EDCH_Information;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
			{
				IeDL_HSPDSCH_Information_r8 temp_dl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8();
				temp_dl_HSPDSCH_Information.Decode(frame, cursor, context);
				Optionaldl_HSPDSCH_Information = temp_dl_HSPDSCH_Information;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
			{
				IeDL_CommonInformation_r8 temp_dl_CommonInformation = new IeDL_CommonInformation_r8();
				temp_dl_CommonInformation.Decode(frame, cursor, context);
				Optionaldl_CommonInformation = temp_dl_CommonInformation;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
			{
				IeDL_InformationPerRL_List_r8 temp_dl_InformationPerRL_List = new IeDL_InformationPerRL_List_r8();
				temp_dl_InformationPerRL_List.Decode(frame, cursor, context);
				Optionaldl_InformationPerRL_List = temp_dl_InformationPerRL_List;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
			{
				IeDL_SecondaryCellInfoFDD temp_dl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD();
				temp_dl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
				Optionaldl_SecondaryCellInfoFDD = temp_dl_SecondaryCellInfoFDD;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
			{
				IeControlChannelDRXInfo_TDD128_r8 temp_controlChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
				temp_controlChannelDRXInfo_TDD128.Decode(frame, cursor, context);
				OptionalcontrolChannelDRXInfo_TDD128 = temp_controlChannelDRXInfo_TDD128;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
			{
				IeSPS_Information_TDD128_r8 temp_sps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
				temp_sps_Information_TDD128.Decode(frame, cursor, context);
				Optionalsps_Information_TDD128 = temp_sps_Information_TDD128;
			}

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
			{
				Int32 _mbms_PL_ServiceRestrictInfo = 0;
				Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)_mbms_PL_ServiceRestrictInfo;
			}
		}
	}
}
