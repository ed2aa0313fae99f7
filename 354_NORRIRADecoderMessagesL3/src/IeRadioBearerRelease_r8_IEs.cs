using System;

using System.Text;
using System.CodeDom.Compiler ;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerRelease_r8_IEs
    {
        #region Intergal type properties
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
        public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
        public CN_DomainIdentity? OptionalsignallingConnectionRelIndication { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public System.Byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }
        public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList { get; internal set; }
        public IeRB_InformationReleaseList rb_InformationReleaseList { get; internal set; }
        public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList { get; internal set; }
        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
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
        public IeRB_InformationReleaseList Optionalmbms_RB_ListReleasedToChangeTransferMode { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags1 = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags1.Decode(frame, cursor, context, 42);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags1;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo1 = new IeIntegrityProtectionModeInfo_r7();
                OptionalintegrityProtectionModeInfo1.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 OptionalcipheringModeInfo1 = new IeCipheringModeInfo_r7();
                OptionalcipheringModeInfo1.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = OptionalcipheringModeInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime OptionalactivationTime1 = new IeActivationTime();
                OptionalactivationTime1.Decode(frame, cursor, context);
                OptionalactivationTime = OptionalactivationTime1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeU_RNTI Optionalnew_U_RNTI1 = new IeU_RNTI();
                Optionalnew_U_RNTI1.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = Optionalnew_U_RNTI1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeC_RNTI Optionalnew_C_RNTI1 = new IeC_RNTI();
                Optionalnew_C_RNTI1.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = Optionalnew_C_RNTI1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDSCH_RNTI Optionalnew_DSCH_RNTI1 = new IeDSCH_RNTI();
                Optionalnew_DSCH_RNTI1.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTI1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeH_RNTI Optionalnew_H_RNTI1 = new IeH_RNTI();
                Optionalnew_H_RNTI1.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = Optionalnew_H_RNTI1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeE_RNTI OptionalnewPrimary_E_RNTI1 = new IeE_RNTI();
                OptionalnewPrimary_E_RNTI1.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = OptionalnewPrimary_E_RNTI1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI OptionalnewSecondary_E_RNTI1 = new IeE_RNTI();
                OptionalnewSecondary_E_RNTI1.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = OptionalnewSecondary_E_RNTI1;
            }
            int rrc_StateIndicator1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicator1;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                int High_MobilityDetected1 = (int)0;
                OptionalueMobilityStateIndicator = (High_MobilityDetected)High_MobilityDetected1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff1 = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                Optionalutran_DRX_CycleLengthCoeff1.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeff1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeCN_InformationInfo_r6 Optionalcn_InformationInfo1 = new IeCN_InformationInfo_r6();
                Optionalcn_InformationInfo1.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = Optionalcn_InformationInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                CN_DomainIdentity OptionalsignallingConnectionRelIndication1 = (CN_DomainIdentity)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalsignallingConnectionRelIndication = OptionalsignallingConnectionRelIndication1;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity Optionalura_Identity1 = new IeURA_Identity();
                Optionalura_Identity1.Decode(frame, cursor, context);
                Optionalura_Identity = Optionalura_Identity1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                System.Byte OptionalsupportForChangeOfUE_Capability1 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalsupportForChangeOfUE_Capability = OptionalsupportForChangeOfUE_Capability1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList1 = new IeRAB_InformationReconfigList_r8();
                Optionalrab_InformationReconfigList1.Decode(frame, cursor, context);
                Optionalrab_InformationReconfigList = Optionalrab_InformationReconfigList1;
            }
            IeRB_InformationReleaseList rb_InformationReleaseList1 = new IeRB_InformationReleaseList();
            rb_InformationReleaseList1.Decode(frame, cursor, context);
            rb_InformationReleaseList = rb_InformationReleaseList1;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList1 = new IeRB_InformationReconfigList_r8();
                Optionalrb_InformationReconfigList1.Decode(frame, cursor, context);
                Optionalrb_InformationReconfigList = Optionalrb_InformationReconfigList1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList1 = new IeRB_InformationAffectedList_r8();
                Optionalrb_InformationAffectedList1.Decode(frame, cursor, context);
                Optionalrb_InformationAffectedList = Optionalrb_InformationAffectedList1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo1 = new IeDL_CounterSynchronisationInfo_r5();
                Optionaldl_CounterSynchronisationInfo1.Decode(frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo1 = new IeUL_CommonTransChInfo_r4();
                Optionalul_CommonTransChInfo1.Decode(frame, cursor, context);
                Optionalul_CommonTransChInfo = Optionalul_CommonTransChInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList1 = new IeUL_DeletedTransChInfoList_r6();
                Optionalul_deletedTransChInfoList1.Decode(frame, cursor, context);
                Optionalul_deletedTransChInfoList = Optionalul_deletedTransChInfoList1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList1 = new IeUL_AddReconfTransChInfoList_r8();
                Optionalul_AddReconfTransChInfoList1.Decode(frame, cursor, context);
                Optionalul_AddReconfTransChInfoList = Optionalul_AddReconfTransChInfoList1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo1 = new IeDL_CommonTransChInfo_r4();
                Optionaldl_CommonTransChInfo1.Decode(frame, cursor, context);
                Optionaldl_CommonTransChInfo = Optionaldl_CommonTransChInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList1 = new IeDL_DeletedTransChInfoList_r7();
                Optionaldl_DeletedTransChInfoList1.Decode(frame, cursor, context);
                Optionaldl_DeletedTransChInfoList = Optionaldl_DeletedTransChInfoList1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList1 = new IeDL_AddReconfTransChInfoList_r7();
                Optionaldl_AddReconfTransChInfoList1.Decode(frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = Optionaldl_AddReconfTransChInfoList1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeFrequencyInfo OptionalfrequencyInfo1 = new IeFrequencyInfo();
                OptionalfrequencyInfo1.Decode(frame, cursor, context);
                OptionalfrequencyInfo = OptionalfrequencyInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo1 = new IeMulti_frequencyInfo_LCR_r7();
                Optionalmulti_frequencyInfo1.Decode(frame, cursor, context);
                Optionalmulti_frequencyInfo = Optionalmulti_frequencyInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo1 = new IeDTX_DRX_TimingInfo_r7();
                Optionaldtx_drx_TimingInfo1.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = Optionaldtx_drx_TimingInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeDTX_DRX_Info_r7 Optionaldtx_drx_Info1 = new IeDTX_DRX_Info_r7();
                Optionaldtx_drx_Info1.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = Optionaldtx_drx_Info1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo1 = new IeHS_SCCH_LessInfo_r7();
                Optionalhs_scch_LessInfo1.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = Optionalhs_scch_LessInfo1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeMIMO_Parameters_r8 OptionalmimoParameters1 = new IeMIMO_Parameters_r8();
                OptionalmimoParameters1.Decode(frame, cursor, context);
                OptionalmimoParameters = OptionalmimoParameters1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power1 = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power1.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeUL_DPCH_Info_r7 Optionalul_DPCH_Info1 = new IeUL_DPCH_Info_r7();
                Optionalul_DPCH_Info1.Decode(frame, cursor, context);
                Optionalul_DPCH_Info = Optionalul_DPCH_Info1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeUL_EDCH_Information_r8 Optionalul_EDCH_Information1 = new IeUL_EDCH_Information_r8();
                Optionalul_EDCH_Information1.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = Optionalul_EDCH_Information1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeDL_HSPDSCH_Information_r8 Optionaldl_HSPDSCH_Information1 = new IeDL_HSPDSCH_Information_r8();
                Optionaldl_HSPDSCH_Information1.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = Optionaldl_HSPDSCH_Information1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeDL_CommonInformation_r8 Optionaldl_CommonInformation1 = new IeDL_CommonInformation_r8();
                Optionaldl_CommonInformation1.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = Optionaldl_CommonInformation1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List1 = new IeDL_InformationPerRL_List_r8();
                Optionaldl_InformationPerRL_List1.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_List1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                IeDL_SecondaryCellInfoFDD Optionaldl_SecondaryCellInfoFDD1 = new IeDL_SecondaryCellInfoFDD();
                Optionaldl_SecondaryCellInfoFDD1.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = Optionaldl_SecondaryCellInfoFDD1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD1281 = new IeControlChannelDRXInfo_TDD128_r8();
                OptionalcontrolChannelDRXInfo_TDD1281.Decode(frame, cursor, context);
                OptionalcontrolChannelDRXInfo_TDD128 = OptionalcontrolChannelDRXInfo_TDD1281;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD1281 = new IeSPS_Information_TDD128_r8();
                Optionalsps_Information_TDD1281.Decode(frame, cursor, context);
                Optionalsps_Information_TDD128 = Optionalsps_Information_TDD1281;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                int ServiceRestrictionShortMBMS = (int)0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)ServiceRestrictionShortMBMS;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                IeRB_InformationReleaseList Optionalmbms_RB_ListReleasedToChangeTransferMode1 = new IeRB_InformationReleaseList();
                Optionalmbms_RB_ListReleasedToChangeTransferMode1.Decode(frame, cursor, context);
                Optionalmbms_RB_ListReleasedToChangeTransferMode = Optionalmbms_RB_ListReleasedToChangeTransferMode1;
            }
        }
    }

}
