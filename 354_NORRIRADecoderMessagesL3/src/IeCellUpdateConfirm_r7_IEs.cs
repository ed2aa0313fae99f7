using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.DataModel;


	/// <summary>
	/// Class declaration
	/// </summary>
	/// 


	#region classes




	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellUpdateConfirm_r7_IEs // SEQUENCE
	{
		#region properties

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }

		public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }

		public IeActivationTime OptionalactivationTime { get; internal set; }

		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

		public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

		public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

		public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

		public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

		public IeWaitTime OptionalwaitTime { get; internal set; }

		public byte rlc_Re_establishIndicatorRb2_3or4 { get; internal set; }

		public byte rlc_Re_establishIndicatorRb5orAbove { get; internal set; }

		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }

		public IeURA_Identity Optionalura_Identity { get; internal set; }

		public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }

		public IeRB_InformationReleaseList Optionalrb_InformationReleaseList { get; internal set; }

		public IeRB_InformationReconfigList_r7 Optionalrb_InformationReconfigList { get; internal set; }

		public IeRB_InformationAffectedList_r7 Optionalrb_InformationAffectedList { get; internal set; }

		public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }

		public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }

		public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

		public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }

		public IeUL_AddReconfTransChInfoList_r7 Optionalul_AddReconfTransChInfoList { get; internal set; }

		public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

		public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }

		public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList { get; internal set; }

		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

		public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

		public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

		public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

		public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

		public IeMIMO_Parameters_r7 OptionalmimoParameters { get; internal set; }

		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

		public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }

		public IeUL_EDCH_Information_r7 Optionalul_EDCH_Information { get; internal set; }

		public IeDL_HSPDSCH_Information_r7 Optionaldl_HSPDSCH_Information { get; internal set; }

		public IeDL_CommonInformation_r7 Optionaldl_CommonInformation { get; internal set; }

		public IeDL_InformationPerRL_List_r7 Optionaldl_InformationPerRL_List { get; internal set; }

		public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

		/// <summary>
		/// Decoding function
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		
			int iBitmapOfOptionalFlagsSize = 38;
			IeAsn1OptionalBitmap loBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			loBitmapOfOptionalFlags.Decode(frame, cursor, context, iBitmapOfOptionalFlagsSize);
			BitmapOfOptionalFlags = loBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // optional flag bit handling
			{
				IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfoValue = new IeIntegrityProtectionModeInfo_r7();
				OptionalintegrityProtectionModeInfoValue.Decode(frame, cursor, context);
				OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // optional flag bit handling
			{
				IeCipheringModeInfo_r7 OptionalcipheringModeInfoValue = new IeCipheringModeInfo_r7();
				OptionalcipheringModeInfoValue.Decode(frame, cursor, context);
				OptionalcipheringModeInfo = OptionalcipheringModeInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) // optional flag bit handling
			{
				IeActivationTime OptionalactivationTimeValue = new IeActivationTime();
				OptionalactivationTimeValue.Decode(frame, cursor, context);
				OptionalactivationTime = OptionalactivationTimeValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) // optional flag bit handling
			{
				IeU_RNTI Optionalnew_U_RNTIValue = new IeU_RNTI();
				Optionalnew_U_RNTIValue.Decode(frame, cursor, context);
				Optionalnew_U_RNTI = Optionalnew_U_RNTIValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) // optional flag bit handling
			{
				IeC_RNTI Optionalnew_C_RNTIValue = new IeC_RNTI();
				Optionalnew_C_RNTIValue.Decode(frame, cursor, context);
				Optionalnew_C_RNTI = Optionalnew_C_RNTIValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) // optional flag bit handling
			{
				IeDSCH_RNTI Optionalnew_DSCH_RNTIValue = new IeDSCH_RNTI();
				Optionalnew_DSCH_RNTIValue.Decode(frame, cursor, context);
				Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTIValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) // optional flag bit handling
			{
				IeH_RNTI Optionalnew_H_RNTIValue = new IeH_RNTI();
				Optionalnew_H_RNTIValue.Decode(frame, cursor, context);
				Optionalnew_H_RNTI = Optionalnew_H_RNTIValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) // optional flag bit handling
			{
				IeE_RNTI OptionalnewPrimary_E_RNTIValue = new IeE_RNTI();
				OptionalnewPrimary_E_RNTIValue.Decode(frame, cursor, context);
				OptionalnewPrimary_E_RNTI = OptionalnewPrimary_E_RNTIValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) // optional flag bit handling
			{
				IeE_RNTI OptionalnewSecondary_E_RNTIValue = new IeE_RNTI();
				OptionalnewSecondary_E_RNTIValue.Decode(frame, cursor, context);
				OptionalnewSecondary_E_RNTI = OptionalnewSecondary_E_RNTIValue;
			}
			uint rrc_StateIndicatorValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorValue;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) // optional flag bit handling
			{
				IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeffValue = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
				Optionalutran_DRX_CycleLengthCoeffValue.Decode(frame, cursor, context);
				Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeffValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) // optional flag bit handling
			{
				IeWaitTime OptionalwaitTimeValue = new IeWaitTime();
				OptionalwaitTimeValue.Decode(frame, cursor, context);
				OptionalwaitTime = OptionalwaitTimeValue;
			}
			rlc_Re_establishIndicatorRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			rlc_Re_establishIndicatorRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)) // optional flag bit handling
			{
				IeCN_InformationInfo_r6 Optionalcn_InformationInfoValue = new IeCN_InformationInfo_r6();
				Optionalcn_InformationInfoValue.Decode(frame, cursor, context);
				Optionalcn_InformationInfo = Optionalcn_InformationInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)) // optional flag bit handling
			{
				IeURA_Identity Optionalura_IdentityValue = new IeURA_Identity();
				Optionalura_IdentityValue.Decode(frame, cursor, context);
				Optionalura_Identity = Optionalura_IdentityValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)) // optional flag bit handling
			{
				OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)) // optional flag bit handling
			{
				IeRB_InformationReleaseList Optionalrb_InformationReleaseListValue = new IeRB_InformationReleaseList();
				Optionalrb_InformationReleaseListValue.Decode(frame, cursor, context);
				Optionalrb_InformationReleaseList = Optionalrb_InformationReleaseListValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)) // optional flag bit handling
			{
				IeRB_InformationReconfigList_r7 Optionalrb_InformationReconfigListValue = new IeRB_InformationReconfigList_r7();
				Optionalrb_InformationReconfigListValue.Decode(frame, cursor, context);
				Optionalrb_InformationReconfigList = Optionalrb_InformationReconfigListValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)) // optional flag bit handling
			{
				IeRB_InformationAffectedList_r7 Optionalrb_InformationAffectedListValue = new IeRB_InformationAffectedList_r7();
				Optionalrb_InformationAffectedListValue.Decode(frame, cursor, context);
				Optionalrb_InformationAffectedList = Optionalrb_InformationAffectedListValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)) // optional flag bit handling
			{
				IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfoValue = new IeDL_CounterSynchronisationInfo_r5();
				Optionaldl_CounterSynchronisationInfoValue.Decode(frame, cursor, context);
				Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)) // optional flag bit handling
			{
				uint Optionalpdcp_ROHC_TargetModeValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)Optionalpdcp_ROHC_TargetModeValue;

			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)) // optional flag bit handling
			{
				IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfoValue = new IeUL_CommonTransChInfo_r4();
				Optionalul_CommonTransChInfoValue.Decode(frame, cursor, context);
				Optionalul_CommonTransChInfo = Optionalul_CommonTransChInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20)) // optional flag bit handling
			{
				IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoListValue = new IeUL_DeletedTransChInfoList_r6();
				Optionalul_deletedTransChInfoListValue.Decode(frame, cursor, context);
				Optionalul_deletedTransChInfoList = Optionalul_deletedTransChInfoListValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21)) // optional flag bit handling
			{
				IeUL_AddReconfTransChInfoList_r7 Optionalul_AddReconfTransChInfoListValue = new IeUL_AddReconfTransChInfoList_r7();
				Optionalul_AddReconfTransChInfoListValue.Decode(frame, cursor, context);
				Optionalul_AddReconfTransChInfoList = Optionalul_AddReconfTransChInfoListValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22)) // optional flag bit handling
			{
				IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfoValue = new IeDL_CommonTransChInfo_r4();
				Optionaldl_CommonTransChInfoValue.Decode(frame, cursor, context);
				Optionaldl_CommonTransChInfo = Optionaldl_CommonTransChInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23)) // optional flag bit handling
			{
				IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoListValue = new IeDL_DeletedTransChInfoList_r7();
				Optionaldl_DeletedTransChInfoListValue.Decode(frame, cursor, context);
				Optionaldl_DeletedTransChInfoList = Optionaldl_DeletedTransChInfoListValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24)) // optional flag bit handling
			{
				IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoListValue = new IeDL_AddReconfTransChInfoList_r7();
				Optionaldl_AddReconfTransChInfoListValue.Decode(frame, cursor, context);
				Optionaldl_AddReconfTransChInfoList = Optionaldl_AddReconfTransChInfoListValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25)) // optional flag bit handling
			{
				IeFrequencyInfo OptionalfrequencyInfoValue = new IeFrequencyInfo();
				OptionalfrequencyInfoValue.Decode(frame, cursor, context);
				OptionalfrequencyInfo = OptionalfrequencyInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26)) // optional flag bit handling
			{
				IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfoValue = new IeMulti_frequencyInfo_LCR_r7();
				Optionalmulti_frequencyInfoValue.Decode(frame, cursor, context);
				Optionalmulti_frequencyInfo = Optionalmulti_frequencyInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27)) // optional flag bit handling
			{
				IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfoValue = new IeDTX_DRX_TimingInfo_r7();
				Optionaldtx_drx_TimingInfoValue.Decode(frame, cursor, context);
				Optionaldtx_drx_TimingInfo = Optionaldtx_drx_TimingInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28)) // optional flag bit handling
			{
				IeDTX_DRX_Info_r7 Optionaldtx_drx_InfoValue = new IeDTX_DRX_Info_r7();
				Optionaldtx_drx_InfoValue.Decode(frame, cursor, context);
				Optionaldtx_drx_Info = Optionaldtx_drx_InfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29)) // optional flag bit handling
			{
				IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfoValue = new IeHS_SCCH_LessInfo_r7();
				Optionalhs_scch_LessInfoValue.Decode(frame, cursor, context);
				Optionalhs_scch_LessInfo = Optionalhs_scch_LessInfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30)) // optional flag bit handling
			{
				IeMIMO_Parameters_r7 OptionalmimoParametersValue = new IeMIMO_Parameters_r7();
				OptionalmimoParametersValue.Decode(frame, cursor, context);
				OptionalmimoParameters = OptionalmimoParametersValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31)) // optional flag bit handling
			{
				IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_PowerValue = new IeMaxAllowedUL_TX_Power();
				OptionalmaxAllowedUL_TX_PowerValue.Decode(frame, cursor, context);
				OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_PowerValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32)) // optional flag bit handling
			{
				IeUL_DPCH_Info_r7 Optionalul_DPCH_InfoValue = new IeUL_DPCH_Info_r7();
				Optionalul_DPCH_InfoValue.Decode(frame, cursor, context);
				Optionalul_DPCH_Info = Optionalul_DPCH_InfoValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33)) // optional flag bit handling
			{
				IeUL_EDCH_Information_r7 Optionalul_EDCH_InformationValue = new IeUL_EDCH_Information_r7();
				Optionalul_EDCH_InformationValue.Decode(frame, cursor, context);
				Optionalul_EDCH_Information = Optionalul_EDCH_InformationValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34)) // optional flag bit handling
			{
				IeDL_HSPDSCH_Information_r7 Optionaldl_HSPDSCH_InformationValue = new IeDL_HSPDSCH_Information_r7();
				Optionaldl_HSPDSCH_InformationValue.Decode(frame, cursor, context);
				Optionaldl_HSPDSCH_Information = Optionaldl_HSPDSCH_InformationValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35)) // optional flag bit handling
			{
				IeDL_CommonInformation_r7 Optionaldl_CommonInformationValue = new IeDL_CommonInformation_r7();
				Optionaldl_CommonInformationValue.Decode(frame, cursor, context);
				Optionaldl_CommonInformation = Optionaldl_CommonInformationValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36)) // optional flag bit handling
			{
				IeDL_InformationPerRL_List_r7 Optionaldl_InformationPerRL_ListValue = new IeDL_InformationPerRL_List_r7();
				Optionaldl_InformationPerRL_ListValue.Decode(frame, cursor, context);
				Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_ListValue;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37)) // optional flag bit handling
			{
				uint Optionalmbms_PL_ServiceRestrictInfoValue = 0;
				Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)Optionalmbms_PL_ServiceRestrictInfoValue;

			}

		} // Decode
		#endregion

	} // Class IeCellUpdateConfirm_r7_IEs
	#endregion classes

} // Decoder.Messages.L3
