using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRadioBearerSetup_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }
        public IeSR_VCC_Info Optionalsr_vcc_Info { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
        public IeSRB_InformationSetupList_r8 Optionalsrb_InformationSetupList { get; internal set; }
        public IeRAB_InformationSetupList_r8 Optionalrab_InformationSetupList { get; internal set; }
        public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList { get; internal set; }
        public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList { get; internal set; }
        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }
        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }
        public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
        public IeMIMO_Parameters_r8 OptionalmimoParameters { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }
        public IeUL_EDCH_Information_r8 Optionalul_EDCH_Information { get; internal set; }
        public IeDL_HSPDSCH_Information_r8 Optionaldl_HSPDSCH_Information { get; internal set; }
        public IeDL_CommonInformation_r8 Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }
        public IeDL_SecondaryCellInfoFDD Optionaldl_SecondaryCellInfoFDD { get; internal set; }
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap I0 = new IeAsn1OptionalBitmap();
		    I0.Decode(frame, cursor, context,43);
		    BitmapOfOptionalFlags = I0;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
			IeIntegrityProtectionModeInfo_r7 I1 = new IeIntegrityProtectionModeInfo_r7();
		    I1.Decode(frame, cursor, context);
		    OptionalintegrityProtectionModeInfo = I1;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
			IeCipheringModeInfo_r7 I2 = new IeCipheringModeInfo_r7();
		    I2.Decode(frame, cursor, context);
		    OptionalcipheringModeInfo = I2;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
			IeSR_VCC_Info I3 = new IeSR_VCC_Info();
		    I3.Decode(frame, cursor, context);
		    Optionalsr_vcc_Info = I3;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
			IeActivationTime I4 = new IeActivationTime();
		    I4.Decode(frame, cursor, context);
		    OptionalactivationTime = I4;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
			IeU_RNTI I5 = new IeU_RNTI();
		    I5.Decode(frame, cursor, context);
		    Optionalnew_U_RNTI = I5;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
			IeC_RNTI I6 = new IeC_RNTI();
		    I6.Decode(frame, cursor, context);
		    Optionalnew_C_RNTI = I6;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
			IeDSCH_RNTI I7 = new IeDSCH_RNTI();
		    I7.Decode(frame, cursor, context);
		    Optionalnew_DSCH_RNTI = I7;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
			IeH_RNTI I8 = new IeH_RNTI();
		    I8.Decode(frame, cursor, context);
		    Optionalnew_H_RNTI = I8;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
			IeE_RNTI I9 = new IeE_RNTI();
		    I9.Decode(frame, cursor, context);
		    OptionalnewPrimary_E_RNTI = I9;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
			IeE_RNTI I10 = new IeE_RNTI();
		    I10.Decode(frame, cursor, context);
		    OptionalnewSecondary_E_RNTI = I10;
            }

			int I11 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
			rrc_StateIndicator = (RRC_StateIndicator)I11;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
			IeUTRAN_DRX_CycleLengthCoefficient_r7 I12 = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
		    I12.Decode(frame, cursor, context);
		    Optionalutran_DRX_CycleLengthCoeff = I12;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
			IeURA_Identity I13 = new IeURA_Identity();
		    I13.Decode(frame, cursor, context);
		    Optionalura_Identity = I13;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
			OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
			IeCN_InformationInfo_r6 I15 = new IeCN_InformationInfo_r6();
		    I15.Decode(frame, cursor, context);
		    Optionalcn_InformationInfo = I15;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
			IeSRB_InformationSetupList_r8 I16 = new IeSRB_InformationSetupList_r8();
		    I16.Decode(frame, cursor, context);
		    Optionalsrb_InformationSetupList = I16;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
			IeRAB_InformationSetupList_r8 I17 = new IeRAB_InformationSetupList_r8();
		    I17.Decode(frame, cursor, context);
		    Optionalrab_InformationSetupList = I17;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
			IeRAB_InformationReconfigList_r8 I18 = new IeRAB_InformationReconfigList_r8();
		    I18.Decode(frame, cursor, context);
		    Optionalrab_InformationReconfigList = I18;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
			IeRB_InformationReconfigList_r8 I19 = new IeRB_InformationReconfigList_r8();
		    I19.Decode(frame, cursor, context);
		    Optionalrb_InformationReconfigList = I19;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
			IeRB_InformationAffectedList_r8 I20 = new IeRB_InformationAffectedList_r8();
		    I20.Decode(frame, cursor, context);
		    Optionalrb_InformationAffectedList = I20;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
			IeDL_CounterSynchronisationInfo_r5 I21 = new IeDL_CounterSynchronisationInfo_r5();
		    I21.Decode(frame, cursor, context);
		    Optionaldl_CounterSynchronisationInfo = I21;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
			int I3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
			Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)I3;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
			IeUL_CommonTransChInfo_r4 I22 = new IeUL_CommonTransChInfo_r4();
		    I22.Decode(frame, cursor, context);
		    Optionalul_CommonTransChInfo = I22;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
			IeUL_DeletedTransChInfoList_r6 I23 = new IeUL_DeletedTransChInfoList_r6();
		    I23.Decode(frame, cursor, context);
		    Optionalul_deletedTransChInfoList = I23;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
			IeUL_AddReconfTransChInfoList_r8 I24 = new IeUL_AddReconfTransChInfoList_r8();
		    I24.Decode(frame, cursor, context);
		    Optionalul_AddReconfTransChInfoList = I24;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
			IeDL_CommonTransChInfo_r4 I25 = new IeDL_CommonTransChInfo_r4();
		    I25.Decode(frame, cursor, context);
		    Optionaldl_CommonTransChInfo = I25;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
			IeDL_DeletedTransChInfoList_r7 I26 = new IeDL_DeletedTransChInfoList_r7();
		    I26.Decode(frame, cursor, context);
		    Optionaldl_DeletedTransChInfoList = I26;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
			IeDL_AddReconfTransChInfoList_r7 I27 = new IeDL_AddReconfTransChInfoList_r7();
		    I27.Decode(frame, cursor, context);
		    Optionaldl_AddReconfTransChInfoList = I27;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
			IeFrequencyInfo I28 = new IeFrequencyInfo();
		    I28.Decode(frame, cursor, context);
		    OptionalfrequencyInfo = I28;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
			IeMulti_frequencyInfo_LCR_r7 I29 = new IeMulti_frequencyInfo_LCR_r7();
		    I29.Decode(frame, cursor, context);
		    Optionalmulti_frequencyInfo = I29;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
			IeDTX_DRX_TimingInfo_r7 I30 = new IeDTX_DRX_TimingInfo_r7();
		    I30.Decode(frame, cursor, context);
		    Optionaldtx_drx_TimingInfo = I30;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
			IeDTX_DRX_Info_r7 I31 = new IeDTX_DRX_Info_r7();
		    I31.Decode(frame, cursor, context);
		    Optionaldtx_drx_Info = I31;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
			IeHS_SCCH_LessInfo_r7 I32 = new IeHS_SCCH_LessInfo_r7();
		    I32.Decode(frame, cursor, context);
		    Optionalhs_scch_LessInfo = I32;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
			IeMIMO_Parameters_r8 I33 = new IeMIMO_Parameters_r8();
		    I33.Decode(frame, cursor, context);
		    OptionalmimoParameters = I33;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
			IeMaxAllowedUL_TX_Power I34 = new IeMaxAllowedUL_TX_Power();
		    I34.Decode(frame, cursor, context);
		    OptionalmaxAllowedUL_TX_Power = I34;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
			IeUL_DPCH_Info_r7 I35 = new IeUL_DPCH_Info_r7();
		    I35.Decode(frame, cursor, context);
		    Optionalul_DPCH_Info = I35;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
			IeUL_EDCH_Information_r8 I36 = new IeUL_EDCH_Information_r8();
		    I36.Decode(frame, cursor, context);
		    Optionalul_EDCH_Information = I36;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
			IeDL_HSPDSCH_Information_r8 I37 = new IeDL_HSPDSCH_Information_r8();
		    I37.Decode(frame, cursor, context);
		    Optionaldl_HSPDSCH_Information = I37;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
			IeDL_CommonInformation_r8 I38 = new IeDL_CommonInformation_r8();
		    I38.Decode(frame, cursor, context);
		    Optionaldl_CommonInformation = I38;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
			IeDL_InformationPerRL_List_r8 I39 = new IeDL_InformationPerRL_List_r8();
		    I39.Decode(frame, cursor, context);
		    Optionaldl_InformationPerRL_List = I39;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
			IeDL_SecondaryCellInfoFDD I40 = new IeDL_SecondaryCellInfoFDD();
		    I40.Decode(frame, cursor, context);
		    Optionaldl_SecondaryCellInfoFDD = I40;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
			IeControlChannelDRXInfo_TDD128_r8 I41 = new IeControlChannelDRXInfo_TDD128_r8();
		    I41.Decode(frame, cursor, context);
		    OptionalcontrolChannelDRXInfo_TDD128 = I41;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
			IeSPS_Information_TDD128_r8 I42 = new IeSPS_Information_TDD128_r8();
		    I42.Decode(frame, cursor, context);
		    Optionalsps_Information_TDD128 = I42;
            }

			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
			int I4 = 0;
			Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)I4;
            }

        }
	}
}
