using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeTransportChannelReconfiguration_r10_IEs Information Element
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelReconfiguration_r10_IEs
    {
        /// <summary>
        /// property BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

        /// <summary>
        /// property OptionalintegrityProtectionModeInfo
        /// </summary>
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set;}

        /// <summary>
        /// property OptionalcipheringModeInfo
        /// </summary>
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set;}

        /// <summary>
        /// property OptionalactivationTime
        /// </summary>
        public IeActivationTime OptionalactivationTime { get; internal set;}

        /// <summary>
        /// property OptionaldelayRestrictionFlag
        /// </summary>
        public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set;}

        /// <summary>
        /// property Optionalnew_U_RNTI
        /// </summary>
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set;}

        /// <summary>
        /// property Optionalnew_C_RNTI
        /// </summary>
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set;}

        /// <summary>
        /// property Optionalnew_DSCH_RNTI
        /// </summary>
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set;}

        /// <summary>
        /// property Optionalnew_H_RNTI
        /// </summary>
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set;}

        /// <summary>
        /// property OptionalnewPrimary_E_RNTI
        /// </summary>
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set;}

        /// <summary>
        /// property OptionalnewSecondary_E_RNTI
        /// </summary>
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set;}

        /// <summary>
        /// property rrc_StateIndicator
        /// </summary>
        public RRC_StateIndicator rrc_StateIndicator { get; internal set;}

        /// <summary>
        /// property OptionalueMobilityStateIndicator
        /// </summary>
        public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set;}

        /// <summary>
        /// property Optionalutran_DRX_CycleLengthCoeff
        /// </summary>
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set;}

        /// <summary>
        /// property Optionalcn_InformationInfo
        /// </summary>
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set;}

        /// <summary>
        /// property Optionalura_Identity
        /// </summary>
        public IeURA_Identity Optionalura_Identity { get; internal set;}

        /// <summary>
        /// property OptionalsupportForChangeOfUE_Capability
        /// </summary>
        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set;}

        /// <summary>
        /// property OptionalresponseToChangeOfUE_Capability
        /// </summary>
        public IeDummyIE OptionalresponseToChangeOfUE_Capability { get; internal set;}

        /// <summary>
        /// property Optionaldl_CounterSynchronisationInfo
        /// </summary>
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set;}

        /// <summary>
        /// property Optionalul_CommonTransChInfo
        /// </summary>
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set;}

        /// <summary>
        /// property Optionalul_AddReconfTransChInfoList
        /// </summary>
        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set;}

        /// <summary>
        /// property Optionaldl_CommonTransChInfo
        /// </summary>
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set;}

        /// <summary>
        /// property Optionaldl_AddReconfTransChInfoList
        /// </summary>
        public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList { get; internal set;}

        /// <summary>
        /// property OptionalfrequencyInfo
        /// </summary>
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set;}

        /// <summary>
        /// property Optionalmulti_frequencyInfo
        /// </summary>
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set;}

        /// <summary>
        /// property Optionaldtx_drx_TimingInfo
        /// </summary>
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set;}

        /// <summary>
        /// property Optionaldtx_drx_Info
        /// </summary>
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set;}

        /// <summary>
        /// property Optionalhs_scch_LessInfo
        /// </summary>
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set;}

        /// <summary>
        /// property OptionalmimoParameters
        /// </summary>
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set;}

        /// <summary>
        /// property OptionalmaxAllowedUL_TX_Power
        /// </summary>
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set;}

        /// <summary>
        /// property Optionalul_DPCH_Info
        /// </summary>
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set;}

        /// <summary>
        /// property Optionalul_EDCH_Information
        /// </summary>
        public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set;}

        /// <summary>
        /// property Optionalul_SecondaryCellInfoFDD
        /// </summary>
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set;}

        /// <summary>
        /// property Optionalul_MulticarrierEDCHInfo_TDD128
        /// </summary>
        public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128 { get; internal set;}

        /// <summary>
        /// property Optionaldl_HSPDSCH_Information
        /// </summary>
        public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set;}

        /// <summary>
        /// property Optionaldl_CommonInformation
        /// </summary>
        public IeDL_CommonInformation_r10 Optionaldl_CommonInformation { get; internal set;}

        /// <summary>
        /// property Optionaldl_InformationPerRL_List
        /// </summary>
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set;}

        /// <summary>
        /// property Optionaldl_SecondaryCellInfoFDD
        /// </summary>
        public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD { get; internal set;}

        /// <summary>
        /// property OptionaladditionalDLSecCellInfoListFDD
        /// </summary>
        public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD { get; internal set;}

        /// <summary>
        /// property OptionalcontrolChannelDRXInfo_TDD128
        /// </summary>
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set;}

        /// <summary>
        /// property Optionalsps_Information_TDD128
        /// </summary>
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set;}

        /// <summary>
        /// property Optionalmu_MIMO_Info_TDD128
        /// </summary>
        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set;}

        /// <summary>
        /// property Optionalmbms_PL_ServiceRestrictInfo
        /// </summary>
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set;}

        /// <summary>
        /// property OptionalcellDCHMeasOccasionInfo_TDD128
        /// </summary>
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set;}

        /// <summary>
        /// Decode IeTransportChannelReconfiguration_r10_IEs information element.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 42);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 optionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                optionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = optionalintegrityProtectionModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 optionalcipheringModeInfo = new IeCipheringModeInfo_r7();
                optionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = optionalcipheringModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime optionalactivationTime = new IeActivationTime();
                optionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = optionalactivationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int __value = 0;
                OptionaldelayRestrictionFlag = (DelayRestrictionFlag?) __value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI optionalnew_U_RNTI = new IeU_RNTI();
                optionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = optionalnew_U_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI optionalnew_C_RNTI = new IeC_RNTI();
                optionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = optionalnew_C_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = optionalnew_DSCH_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI optionalnew_H_RNTI = new IeH_RNTI();
                optionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = optionalnew_H_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI optionalnewPrimary_E_RNTI = new IeE_RNTI();
                optionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = optionalnewPrimary_E_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI optionalnewSecondary_E_RNTI = new IeE_RNTI();
                optionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = optionalnewSecondary_E_RNTI;
            }
            int __rrc_StateIndicator = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator) __rrc_StateIndicator;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                int __value = 0;
                OptionalueMobilityStateIndicator = (High_MobilityDetected?) __value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = optionalutran_DRX_CycleLengthCoeff;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeCN_InformationInfo_r6 optionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                optionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = optionalcn_InformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity optionalura_Identity = new IeURA_Identity();
                optionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = optionalura_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                OptionalsupportForChangeOfUE_Capability = (byte?) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDummyIE optionalresponseToChangeOfUE_Capability = new IeDummyIE();
                optionalresponseToChangeOfUE_Capability.Decode(frame, cursor, context);
                this.OptionalresponseToChangeOfUE_Capability = optionalresponseToChangeOfUE_Capability;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_CounterSynchronisationInfo_r5 optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = optionaldl_CounterSynchronisationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeUL_CommonTransChInfo_r4 optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                optionalul_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = optionalul_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeUL_AddReconfTransChInfoList_r8 optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
                optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = optionalul_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeDL_CommonTransChInfo_r4 optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = optionaldl_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeDL_AddReconfTransChInfoList_r9 optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r9();
                optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = optionaldl_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeFrequencyInfo optionalfrequencyInfo = new IeFrequencyInfo();
                optionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = optionalfrequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeMulti_frequencyInfo_LCR_r7 optionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                optionalmulti_frequencyInfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = optionalmulti_frequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeDTX_DRX_TimingInfo_r7 optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = optionaldtx_drx_TimingInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeDTX_DRX_Info_r7 optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                optionaldtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = optionaldtx_drx_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeHS_SCCH_LessInfo_r7 optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                optionalhs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = optionalhs_scch_LessInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeMIMO_Parameters_r9 optionalmimoParameters = new IeMIMO_Parameters_r9();
                optionalmimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = optionalmimoParameters;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeMaxAllowedUL_TX_Power optionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                optionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = optionalmaxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeUL_DPCH_Info_r7 optionalul_DPCH_Info = new IeUL_DPCH_Info_r7();
                optionalul_DPCH_Info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = optionalul_DPCH_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeUL_EDCH_Information_r9 optionalul_EDCH_Information = new IeUL_EDCH_Information_r9();
                optionalul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = optionalul_EDCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeUL_SecondaryCellInfoFDD optionalul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                optionalul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = optionalul_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeUL_MulticarrierEDCHInfo_TDD128 optionalul_MulticarrierEDCHInfo_TDD128 = new IeUL_MulticarrierEDCHInfo_TDD128();
                optionalul_MulticarrierEDCHInfo_TDD128.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCHInfo_TDD128 = optionalul_MulticarrierEDCHInfo_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeDL_HSPDSCH_Information_r9 optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r9();
                optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = optionaldl_HSPDSCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeDL_CommonInformation_r10 optionaldl_CommonInformation = new IeDL_CommonInformation_r10();
                optionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = optionaldl_CommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeDL_InformationPerRL_List_r8 optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r8();
                optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = optionaldl_InformationPerRL_List;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeDL_SecondaryCellInfoFDD_r10 optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r10();
                optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = optionaldl_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                IeAdditionalDLSecCellInfoListFDD optionaladditionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD();
                optionaladditionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD = optionaladditionalDLSecCellInfoListFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                IeControlChannelDRXInfo_TDD128_r8 optionalcontrolChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                optionalcontrolChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = optionalcontrolChannelDRXInfo_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeSPS_Information_TDD128_r8 optionalsps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                optionalsps_Information_TDD128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = optionalsps_Information_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                IeMU_MIMO_Info_TDD128 optionalmu_MIMO_Info_TDD128 = new IeMU_MIMO_Info_TDD128();
                optionalmu_MIMO_Info_TDD128.Decode(frame, cursor, context);
                this.Optionalmu_MIMO_Info_TDD128 = optionalmu_MIMO_Info_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                int __value = 0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6?) __value;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 optionalcellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                optionalcellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = optionalcellDCHMeasOccasionInfo_TDD128;
            }
        }
    }
}
