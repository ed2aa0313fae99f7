using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellUpdateConfirm_r6_IEs
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
		public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
		public IeActivationTime OptionalactivationTime { get; internal set; }
		public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
		public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
		public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
		public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
		public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
		public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
		public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
		public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
		public byte rlc_Re_establishIndicatorRb2_3or4 { get; internal set; }
		public byte rlc_Re_establishIndicatorRb5orAbove { get; internal set; }
		public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
		public IeURA_Identity Optionalura_Identity { get; internal set; }
		public IeRB_InformationReleaseList Optionalrb_InformationReleaseList { get; internal set; }
		public IeRB_InformationReconfigList_r6 Optionalrb_InformationReconfigList { get; internal set; }
		public IeRB_InformationAffectedList_r6 Optionalrb_InformationAffectedList { get; internal set; }
		public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
		public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }
		public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
		public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }
		public IeUL_AddReconfTransChInfoList_r6 Optionalul_AddReconfTransChInfoList { get; internal set; }
		public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
		public IeDL_DeletedTransChInfoList_r5 Optionaldl_DeletedTransChInfoList { get; internal set; }
		public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList { get; internal set; }
		public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
		public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
		public IeUL_DPCH_Info_r6 Optionalul_DPCH_Info { get; internal set; }
		public IeUL_EDCH_Information_r6 Optionalul_EDCH_Information { get; internal set; }
		public IeDL_HSPDSCH_Information_r6 Optionaldl_HSPDSCH_Information { get; internal set; }
		public IeDL_CommonInformation_r6 Optionaldl_CommonInformation { get; internal set; }
		public IeDL_InformationPerRL_List_r6 Optionaldl_InformationPerRL_List { get; internal set; }
		public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }


		public void Decode (
			DataFrame frame,
			Cursor cursor,
			DecoderContext context)
		{
			{
				var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlags.Decode(frame, cursor, context, 31);
				BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))))
			{
				var localOptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
				localOptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
				OptionalintegrityProtectionModeInfo = localOptionalintegrityProtectionModeInfo;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))))
			{
				var localOptionalcipheringModeInfo = new IeCipheringModeInfo();
				localOptionalcipheringModeInfo.Decode(frame, cursor, context);
				OptionalcipheringModeInfo = localOptionalcipheringModeInfo;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)))))
			{
				var localOptionalactivationTime = new IeActivationTime();
				localOptionalactivationTime.Decode(frame, cursor, context);
				OptionalactivationTime = localOptionalactivationTime;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)))))
			{
				var localOptionalnew_U_RNTI = new IeU_RNTI();
				localOptionalnew_U_RNTI.Decode(frame, cursor, context);
				Optionalnew_U_RNTI = localOptionalnew_U_RNTI;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)))))
			{
				var localOptionalnew_C_RNTI = new IeC_RNTI();
				localOptionalnew_C_RNTI.Decode(frame, cursor, context);
				Optionalnew_C_RNTI = localOptionalnew_C_RNTI;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)))))
			{
				var localOptionalnew_DSCH_RNTI = new IeDSCH_RNTI();
				localOptionalnew_DSCH_RNTI.Decode(frame, cursor, context);
				Optionalnew_DSCH_RNTI = localOptionalnew_DSCH_RNTI;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)))))
			{
				var localOptionalnew_H_RNTI = new IeH_RNTI();
				localOptionalnew_H_RNTI.Decode(frame, cursor, context);
				Optionalnew_H_RNTI = localOptionalnew_H_RNTI;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)))))
			{
				var localOptionalnewPrimary_E_RNTI = new IeE_RNTI();
				localOptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
				OptionalnewPrimary_E_RNTI = localOptionalnewPrimary_E_RNTI;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)))))
			{
				var localOptionalnewSecondary_E_RNTI = new IeE_RNTI();
				localOptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
				OptionalnewSecondary_E_RNTI = localOptionalnewSecondary_E_RNTI;
			}
			rrc_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)))))
			{
				var localOptionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
				localOptionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
				Optionalutran_DRX_CycleLengthCoeff = localOptionalutran_DRX_CycleLengthCoeff;
			}
			rlc_Re_establishIndicatorRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			rlc_Re_establishIndicatorRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)))))
			{
				var localOptionalcn_InformationInfo = new IeCN_InformationInfo_r6();
				localOptionalcn_InformationInfo.Decode(frame, cursor, context);
				Optionalcn_InformationInfo = localOptionalcn_InformationInfo;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)))))
			{
				var localOptionalura_Identity = new IeURA_Identity();
				localOptionalura_Identity.Decode(frame, cursor, context);
				Optionalura_Identity = localOptionalura_Identity;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)))))
			{
				var localOptionalrb_InformationReleaseList = new IeRB_InformationReleaseList();
				localOptionalrb_InformationReleaseList.Decode(frame, cursor, context);
				Optionalrb_InformationReleaseList = localOptionalrb_InformationReleaseList;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)))))
			{
				var localOptionalrb_InformationReconfigList = new IeRB_InformationReconfigList_r6();
				localOptionalrb_InformationReconfigList.Decode(frame, cursor, context);
				Optionalrb_InformationReconfigList = localOptionalrb_InformationReconfigList;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)))))
			{
				var localOptionalrb_InformationAffectedList = new IeRB_InformationAffectedList_r6();
				localOptionalrb_InformationAffectedList.Decode(frame, cursor, context);
				Optionalrb_InformationAffectedList = localOptionalrb_InformationAffectedList;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)))))
			{
				var localOptionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
				localOptionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
				Optionaldl_CounterSynchronisationInfo = localOptionaldl_CounterSynchronisationInfo;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)))))
			{
				var localOptionalpdcp_ROHC_TargetMode = new PDCP_ROHC_TargetMode?();
				localOptionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				Optionalpdcp_ROHC_TargetMode = localOptionalpdcp_ROHC_TargetMode;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)))))
			{
				var localOptionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
				localOptionalul_CommonTransChInfo.Decode(frame, cursor, context);
				Optionalul_CommonTransChInfo = localOptionalul_CommonTransChInfo;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)))))
			{
				var localOptionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList_r6();
				localOptionalul_deletedTransChInfoList.Decode(frame, cursor, context);
				Optionalul_deletedTransChInfoList = localOptionalul_deletedTransChInfoList;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)))))
			{
				var localOptionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r6();
				localOptionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
				Optionalul_AddReconfTransChInfoList = localOptionalul_AddReconfTransChInfoList;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20)))))
			{
				var localOptionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
				localOptionaldl_CommonTransChInfo.Decode(frame, cursor, context);
				Optionaldl_CommonTransChInfo = localOptionaldl_CommonTransChInfo;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21)))))
			{
				var localOptionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r5();
				localOptionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
				Optionaldl_DeletedTransChInfoList = localOptionaldl_DeletedTransChInfoList;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22)))))
			{
				var localOptionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r5();
				localOptionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
				Optionaldl_AddReconfTransChInfoList = localOptionaldl_AddReconfTransChInfoList;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23)))))
			{
				var localOptionalfrequencyInfo = new IeFrequencyInfo();
				localOptionalfrequencyInfo.Decode(frame, cursor, context);
				OptionalfrequencyInfo = localOptionalfrequencyInfo;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24)))))
			{
				var localOptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
				localOptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
				OptionalmaxAllowedUL_TX_Power = localOptionalmaxAllowedUL_TX_Power;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25)))))
			{
				var localOptionalul_DPCH_Info = new IeUL_DPCH_Info_r6();
				localOptionalul_DPCH_Info.Decode(frame, cursor, context);
				Optionalul_DPCH_Info = localOptionalul_DPCH_Info;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26)))))
			{
				var localOptionalul_EDCH_Information = new IeUL_EDCH_Information_r6();
				localOptionalul_EDCH_Information.Decode(frame, cursor, context);
				Optionalul_EDCH_Information = localOptionalul_EDCH_Information;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27)))))
			{
				var localOptionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r6();
				localOptionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
				Optionaldl_HSPDSCH_Information = localOptionaldl_HSPDSCH_Information;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28)))))
			{
				var localOptionaldl_CommonInformation = new IeDL_CommonInformation_r6();
				localOptionaldl_CommonInformation.Decode(frame, cursor, context);
				Optionaldl_CommonInformation = localOptionaldl_CommonInformation;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29)))))
			{
				var localOptionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r6();
				localOptionaldl_InformationPerRL_List.Decode(frame, cursor, context);
				Optionaldl_InformationPerRL_List = localOptionaldl_InformationPerRL_List;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30)))))
			{
				var localOptionalmbms_PL_ServiceRestrictInfo = new MBMS_PL_ServiceRestrictInfo_r6?();
				localOptionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)0;
				Optionalmbms_PL_ServiceRestrictInfo = localOptionalmbms_PL_ServiceRestrictInfo;
			}
		}
	}
}
