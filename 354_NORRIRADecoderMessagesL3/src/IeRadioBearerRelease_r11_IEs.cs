using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRadioBearerRelease_r11_IEs
    {
        // Local Ies
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  { get; internal set; }
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo  { get; internal set; }
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo  { get; internal set; }
        public IeActivationTime OptionalactivationTime  { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI  { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI  { get; internal set; }
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI  { get; internal set; }
        public IeH_RNTI Optionalnew_H_RNTI  { get; internal set; }
        public IeE_RNTI OptionalnewPrimary_E_RNTI  { get; internal set; }
        public IeE_RNTI OptionalnewSecondary_E_RNTI  { get; internal set; }
        public RRC_StateIndicator rrc_StateIndicator  { get; internal set; }
        public High_MobilityDetected? OptionalueMobilityStateIndicator  { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff  { get; internal set; }
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo  { get; internal set; }
        public CN_DomainIdentity? OptionalsignallingConnectionRelIndication  { get; internal set; }
        public IeURA_Identity Optionalura_Identity  { get; internal set; }
        public Byte? OptionalsupportForChangeOfUE_Capability  { get; internal set; }
        public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList  { get; internal set; }
        public IeRB_InformationReleaseList rb_InformationReleaseList  { get; internal set; }
        public IeRB_InformationReconfigList_r11 Optionalrb_InformationReconfigList  { get; internal set; }
        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList  { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo  { get; internal set; }
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo  { get; internal set; }
        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList  { get; internal set; }
        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList  { get; internal set; }
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo  { get; internal set; }
        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList  { get; internal set; }
        public IeDL_AddReconfTransChInfoList_r11 Optionaldl_AddReconfTransChInfoList  { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo  { get; internal set; }
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo  { get; internal set; }
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo  { get; internal set; }
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info  { get; internal set; }
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo  { get; internal set; }
        public IeMIMO_Parameters_r9 OptionalmimoParameters  { get; internal set; }
        public IeMIMO4x4_Parameters Optionalmimo4x4Parameters  { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power  { get; internal set; }
        public IeUL_DPCH_Info_r11 Optionalul_DPCH_Info  { get; internal set; }
        public IeUL_EDCH_Information_r11 Optionalul_EDCH_Information  { get; internal set; }
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD  { get; internal set; }
        public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128  { get; internal set; }
        public IeUL_CLTD_InfoFDD Optionalul_CLTD_InfoFDD  { get; internal set; }
        public IeUL_OLTD_InfoFDD Optionalul_OLTD_InfoFDD  { get; internal set; }
        public IeDL_HSPDSCH_Information_r11 Optionaldl_HSPDSCH_Information  { get; internal set; }
        public IeDL_CommonInformation_r11 Optionaldl_CommonInformation  { get; internal set; }
        public IeDL_InformationPerRL_List_r11 Optionaldl_InformationPerRL_List  { get; internal set; }
        public IeDL_SecondaryCellInfoFDD_r11 Optionaldl_SecondaryCellInfoFDD  { get; internal set; }
        public IeAdditionalDLSecCellInfoListFDD_r11 OptionaladditionalDLSecCellInfoListFDD  { get; internal set; }
        public IeAdditionalDLSecCellInfoListFDD2 OptionaladditionalDLSecCellInfoListFDD2  { get; internal set; }
        public IeCommonERGCHInfoFDD OptionalcommonERGCHInfoFDD  { get; internal set; }
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128  { get; internal set; }
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128  { get; internal set; }
        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128  { get; internal set; }
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo  { get; internal set; }
        public IeRB_InformationReleaseList Optionalmbms_RB_ListReleasedToChangeTransferMode  { get; internal set; }
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128  { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Optional variables
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 52);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 optionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                optionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = optionalintegrityProtectionModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 optionalcipheringModeInfo = new IeCipheringModeInfo_r7();
                optionalcipheringModeInfo.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = optionalcipheringModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime optionalactivationTime = new IeActivationTime();
                optionalactivationTime.Decode(frame, cursor, context);
                OptionalactivationTime = optionalactivationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeU_RNTI optionalnew_U_RNTI = new IeU_RNTI();
                optionalnew_U_RNTI.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = optionalnew_U_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeC_RNTI optionalnew_C_RNTI = new IeC_RNTI();
                optionalnew_C_RNTI.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = optionalnew_C_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDSCH_RNTI optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = optionalnew_DSCH_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeH_RNTI optionalnew_H_RNTI = new IeH_RNTI();
                optionalnew_H_RNTI.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = optionalnew_H_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeE_RNTI optionalnewPrimary_E_RNTI = new IeE_RNTI();
                optionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = optionalnewPrimary_E_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI optionalnewSecondary_E_RNTI = new IeE_RNTI();
                optionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = optionalnewSecondary_E_RNTI;
            }
            rrc_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                int optionalueMobilityStateIndicator = 0;
                OptionalueMobilityStateIndicator = (High_MobilityDetected)optionalueMobilityStateIndicator;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = optionalutran_DRX_CycleLengthCoeff;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeCN_InformationInfo_r6 optionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                optionalcn_InformationInfo.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = optionalcn_InformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                CN_DomainIdentity optionalsignallingConnectionRelIndication = (CN_DomainIdentity)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalsignallingConnectionRelIndication = (CN_DomainIdentity)optionalsignallingConnectionRelIndication;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity optionalura_Identity = new IeURA_Identity();
                optionalura_Identity.Decode(frame, cursor, context);
                Optionalura_Identity = optionalura_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                OptionalsupportForChangeOfUE_Capability = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeRAB_InformationReconfigList_r8 optionalrab_InformationReconfigList = new IeRAB_InformationReconfigList_r8();
                optionalrab_InformationReconfigList.Decode(frame, cursor, context);
                Optionalrab_InformationReconfigList = optionalrab_InformationReconfigList;
            }
            IeRB_InformationReleaseList rb_InformationReleaseList = new IeRB_InformationReleaseList();
            rb_InformationReleaseList.Decode(frame, cursor, context);
            this.rb_InformationReleaseList = rb_InformationReleaseList;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeRB_InformationReconfigList_r11 optionalrb_InformationReconfigList = new IeRB_InformationReconfigList_r11();
                optionalrb_InformationReconfigList.Decode(frame, cursor, context);
                Optionalrb_InformationReconfigList = optionalrb_InformationReconfigList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeRB_InformationAffectedList_r8 optionalrb_InformationAffectedList = new IeRB_InformationAffectedList_r8();
                optionalrb_InformationAffectedList.Decode(frame, cursor, context);
                Optionalrb_InformationAffectedList = optionalrb_InformationAffectedList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_CounterSynchronisationInfo_r5 optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = optionaldl_CounterSynchronisationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeUL_CommonTransChInfo_r4 optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                optionalul_CommonTransChInfo.Decode(frame, cursor, context);
                Optionalul_CommonTransChInfo = optionalul_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeUL_DeletedTransChInfoList_r6 optionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList_r6();
                optionalul_deletedTransChInfoList.Decode(frame, cursor, context);
                Optionalul_deletedTransChInfoList = optionalul_deletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeUL_AddReconfTransChInfoList_r8 optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
                optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                Optionalul_AddReconfTransChInfoList = optionalul_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeDL_CommonTransChInfo_r4 optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                Optionaldl_CommonTransChInfo = optionaldl_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeDL_DeletedTransChInfoList_r7 optionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r7();
                optionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
                Optionaldl_DeletedTransChInfoList = optionaldl_DeletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeDL_AddReconfTransChInfoList_r11 optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r11();
                optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = optionaldl_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeFrequencyInfo optionalfrequencyInfo = new IeFrequencyInfo();
                optionalfrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = optionalfrequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeMulti_frequencyInfo_LCR_r7 optionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                optionalmulti_frequencyInfo.Decode(frame, cursor, context);
                Optionalmulti_frequencyInfo = optionalmulti_frequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeDTX_DRX_TimingInfo_r7 optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = optionaldtx_drx_TimingInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeDTX_DRX_Info_r7 optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                optionaldtx_drx_Info.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = optionaldtx_drx_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeHS_SCCH_LessInfo_r7 optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                optionalhs_scch_LessInfo.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = optionalhs_scch_LessInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeMIMO_Parameters_r9 optionalmimoParameters = new IeMIMO_Parameters_r9();
                optionalmimoParameters.Decode(frame, cursor, context);
                OptionalmimoParameters = optionalmimoParameters;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeMIMO4x4_Parameters optionalmimo4x4Parameters = new IeMIMO4x4_Parameters();
                optionalmimo4x4Parameters.Decode(frame, cursor, context);
                Optionalmimo4x4Parameters = optionalmimo4x4Parameters;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeMaxAllowedUL_TX_Power optionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                optionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = optionalmaxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeUL_DPCH_Info_r11 optionalul_DPCH_Info = new IeUL_DPCH_Info_r11();
                optionalul_DPCH_Info.Decode(frame, cursor, context);
                Optionalul_DPCH_Info = optionalul_DPCH_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeUL_EDCH_Information_r11 optionalul_EDCH_Information = new IeUL_EDCH_Information_r11();
                optionalul_EDCH_Information.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = optionalul_EDCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeUL_SecondaryCellInfoFDD optionalul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                optionalul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                Optionalul_SecondaryCellInfoFDD = optionalul_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                IeUL_MulticarrierEDCHInfo_TDD128 optionalul_MulticarrierEDCHInfo_TDD128 = new IeUL_MulticarrierEDCHInfo_TDD128();
                optionalul_MulticarrierEDCHInfo_TDD128.Decode(frame, cursor, context);
                Optionalul_MulticarrierEDCHInfo_TDD128 = optionalul_MulticarrierEDCHInfo_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                IeUL_CLTD_InfoFDD optionalul_CLTD_InfoFDD = new IeUL_CLTD_InfoFDD();
                optionalul_CLTD_InfoFDD.Decode(frame, cursor, context);
                Optionalul_CLTD_InfoFDD = optionalul_CLTD_InfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeUL_OLTD_InfoFDD optionalul_OLTD_InfoFDD = new IeUL_OLTD_InfoFDD();
                optionalul_OLTD_InfoFDD.Decode(frame, cursor, context);
                Optionalul_OLTD_InfoFDD = optionalul_OLTD_InfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                IeDL_HSPDSCH_Information_r11 optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r11();
                optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = optionaldl_HSPDSCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                IeDL_CommonInformation_r11 optionaldl_CommonInformation = new IeDL_CommonInformation_r11();
                optionaldl_CommonInformation.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = optionaldl_CommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                IeDL_InformationPerRL_List_r11 optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r11();
                optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = optionaldl_InformationPerRL_List;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
                IeDL_SecondaryCellInfoFDD_r11 optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r11();
                optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = optionaldl_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(43))
            {
                IeAdditionalDLSecCellInfoListFDD_r11 optionaladditionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD_r11();
                optionaladditionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
                OptionaladditionalDLSecCellInfoListFDD = optionaladditionalDLSecCellInfoListFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(44))
            {
                IeAdditionalDLSecCellInfoListFDD2 optionaladditionalDLSecCellInfoListFDD2 = new IeAdditionalDLSecCellInfoListFDD2();
                optionaladditionalDLSecCellInfoListFDD2.Decode(frame, cursor, context);
                OptionaladditionalDLSecCellInfoListFDD2 = optionaladditionalDLSecCellInfoListFDD2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(45))
            {
                IeCommonERGCHInfoFDD optionalcommonERGCHInfoFDD = new IeCommonERGCHInfoFDD();
                optionalcommonERGCHInfoFDD.Decode(frame, cursor, context);
                OptionalcommonERGCHInfoFDD = optionalcommonERGCHInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(46))
            {
                IeControlChannelDRXInfo_TDD128_r8 optionalcontrolChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                optionalcontrolChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                OptionalcontrolChannelDRXInfo_TDD128 = optionalcontrolChannelDRXInfo_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(47))
            {
                IeSPS_Information_TDD128_r8 optionalsps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                optionalsps_Information_TDD128.Decode(frame, cursor, context);
                Optionalsps_Information_TDD128 = optionalsps_Information_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(48))
            {
                IeMU_MIMO_Info_TDD128 optionalmu_MIMO_Info_TDD128 = new IeMU_MIMO_Info_TDD128();
                optionalmu_MIMO_Info_TDD128.Decode(frame, cursor, context);
                Optionalmu_MIMO_Info_TDD128 = optionalmu_MIMO_Info_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(49))
            {
                int optionalmbms_PL_ServiceRestrictInfo = 0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)optionalmbms_PL_ServiceRestrictInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(50))
            {
                IeRB_InformationReleaseList optionalmbms_RB_ListReleasedToChangeTransferMode = new IeRB_InformationReleaseList();
                optionalmbms_RB_ListReleasedToChangeTransferMode.Decode(frame, cursor, context);
                Optionalmbms_RB_ListReleasedToChangeTransferMode = optionalmbms_RB_ListReleasedToChangeTransferMode;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(51))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 optionalcellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                optionalcellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                OptionalcellDCHMeasOccasionInfo_TDD128 = optionalcellDCHMeasOccasionInfo_TDD128;
            }
        }
    }
}
