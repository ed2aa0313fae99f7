namespace NORRIRA.Decoder.Messages.L3
{
    #region Namespaces

    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    #endregion Namespaces

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePhysicalChannelReconfiguration_r10_IEs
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
        public IeHARQ_Info_r7 OptionalharqInfo { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }
        public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }
        public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128 { get; internal set; }
        public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }
        public IeDL_CommonInformation_r10 Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }
        public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD { get; internal set; }
        public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD { get; internal set; }
        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set; }
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 39);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 integrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                integrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = integrityProtectionModeInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 cipheringModeInfo = new IeCipheringModeInfo_r7();
                cipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = cipheringModeInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = activationTime;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                uint delayRestrictionFlag;
                delayRestrictionFlag = 0;
                this.OptionaldelayRestrictionFlag = (DelayRestrictionFlag)delayRestrictionFlag;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI new_U_RNTI = new IeU_RNTI();
                new_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = new_U_RNTI;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI new_C_RNTI = new IeC_RNTI();
                new_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = new_C_RNTI;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI new_DSCH_RNTI = new IeDSCH_RNTI();
                new_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = new_DSCH_RNTI;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI new_H_RNTI = new IeH_RNTI();
                new_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = new_H_RNTI;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI newPrimary_E_RNTI = new IeE_RNTI();
                newPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = newPrimary_E_RNTI;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI newSecondary_E_RNTI = new IeE_RNTI();
                newSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = newSecondary_E_RNTI;
            }

            uint l_temp_rrc_StateIndicator = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator)l_temp_rrc_StateIndicator;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                uint ueMobilityStateIndicator;
                ueMobilityStateIndicator = 0;
                this.OptionalueMobilityStateIndicator = (High_MobilityDetected)ueMobilityStateIndicator;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = utran_DRX_CycleLengthCoeff;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeCN_InformationInfo_r6 cn_InformationInfo = new IeCN_InformationInfo_r6();
                cn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = cn_InformationInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity ura_Identity = new IeURA_Identity();
                ura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = ura_Identity;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                this.OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDummyIE responseToChangeOfUE_Capability = new IeDummyIE();
                responseToChangeOfUE_Capability.Decode(frame, cursor, context);
                this.OptionalresponseToChangeOfUE_Capability = responseToChangeOfUE_Capability;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_CounterSynchronisationInfo_r5 dl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                dl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = dl_CounterSynchronisationInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeHARQ_Info_r7 harqInfo = new IeHARQ_Info_r7();
                harqInfo.Decode(frame, cursor, context);
                this.OptionalharqInfo = harqInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeFrequencyInfo frequencyInfo = new IeFrequencyInfo();
                frequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = frequencyInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeMulti_frequencyInfo_LCR_r7 multi_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                multi_frequencyInfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = multi_frequencyInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeDTX_DRX_TimingInfo_r7 dtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                dtx_drx_TimingInfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = dtx_drx_TimingInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeDTX_DRX_Info_r7 dtx_drx_Info = new IeDTX_DRX_Info_r7();
                dtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = dtx_drx_Info;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeHS_SCCH_LessInfo_r7 hs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                hs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = hs_scch_LessInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeMIMO_Parameters_r9 mimoParameters = new IeMIMO_Parameters_r9();
                mimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = mimoParameters;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeControlChannelDRXInfo_TDD128_r8 controlChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                controlChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = controlChannelDRXInfo_TDD128;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeSPS_Information_TDD128_r8 sps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                sps_Information_TDD128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = sps_Information_TDD128;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                maxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = maxAllowedUL_TX_Power;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeUL_DPCH_Info_r7 ul_DPCH_Info = new IeUL_DPCH_Info_r7();
                ul_DPCH_Info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = ul_DPCH_Info;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeUL_EDCH_Information_r9 ul_EDCH_Information = new IeUL_EDCH_Information_r9();
                ul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = ul_EDCH_Information;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeUL_SecondaryCellInfoFDD ul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                ul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = ul_SecondaryCellInfoFDD;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeUL_MulticarrierEDCHInfo_TDD128 ul_MulticarrierEDCHInfo_TDD128 = new IeUL_MulticarrierEDCHInfo_TDD128();
                ul_MulticarrierEDCHInfo_TDD128.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCHInfo_TDD128 = ul_MulticarrierEDCHInfo_TDD128;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeDL_HSPDSCH_Information_r9 dl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r9();
                dl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = dl_HSPDSCH_Information;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeDL_CommonInformation_r10 dl_CommonInformation = new IeDL_CommonInformation_r10();
                dl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = dl_CommonInformation;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeDL_InformationPerRL_List_r8 dl_InformationPerRL_List = new IeDL_InformationPerRL_List_r8();
                dl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = dl_InformationPerRL_List;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeDL_SecondaryCellInfoFDD_r10 dl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r10();
                dl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = dl_SecondaryCellInfoFDD;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeAdditionalDLSecCellInfoListFDD additionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD();
                additionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD = additionalDLSecCellInfoListFDD;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                IeMU_MIMO_Info_TDD128 mu_MIMO_Info_TDD128 = new IeMU_MIMO_Info_TDD128();
                mu_MIMO_Info_TDD128.Decode(frame, cursor, context);
                this.Optionalmu_MIMO_Info_TDD128 = mu_MIMO_Info_TDD128;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                uint mbms_PL_ServiceRestrictInfo;
                mbms_PL_ServiceRestrictInfo = 0;
                this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)mbms_PL_ServiceRestrictInfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 cellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                cellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = cellDCHMeasOccasionInfo_TDD128;
            }
        }
    }
}
