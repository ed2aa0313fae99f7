using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Drawing.Design;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IePhysicalChannelReconfiguration_r11_IEs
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
        public IeHARQ_Info_r11 OptionalharqInfo { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }
        public IeMIMO4x4_Parameters Optionalmimo4x4Parameters { get; internal set; }
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_DPCH_Info_r11 Optionalul_DPCH_Info { get; internal set; }
        public IeUL_EDCH_Information_r11 Optionalul_EDCH_Information { get; internal set; }
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }
        public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128 { get; internal set; }
        public IeUL_CLTD_InfoFDD Optionalul_CLTD_InfoFDD { get; internal set; }
        public IeUL_OLTD_InfoFDD Optionalul_OLTD_InfoFDD { get; internal set; }
        public IeDL_HSPDSCH_Information_r11 Optionaldl_HSPDSCH_Information { get; internal set; }
        public IeDL_CommonInformation_r11 Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r11 Optionaldl_InformationPerRL_List { get; internal set; }
        public IeDL_SecondaryCellInfoFDD_r11 Optionaldl_SecondaryCellInfoFDD { get; internal set; }
        public IeAdditionalDLSecCellInfoListFDD_r11 OptionaladditionalDLSecCellInfoListFDD { get; internal set; }
        public IeAdditionalDLSecCellInfoListFDD2 OptionaladditionalDLSecCellInfoListFDD2 { get; internal set; }
        public IeCommonERGCHInfoFDD OptionalcommonERGCHInfoFDD { get; internal set; }
        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set; }
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 44);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                OptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 OptionalcipheringModeInfo = new IeCipheringModeInfo_r7();
                OptionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = OptionalcipheringModeInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime OptionalactivationTime = new IeActivationTime();
                OptionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = OptionalactivationTime;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int tempEnumVariable_OptionaldelayRestrictionFlag = 0;
                this.OptionaldelayRestrictionFlag = (DelayRestrictionFlag)tempEnumVariable_OptionaldelayRestrictionFlag;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI Optionalnew_U_RNTI = new IeU_RNTI();
                Optionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = Optionalnew_U_RNTI;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI Optionalnew_C_RNTI = new IeC_RNTI();
                Optionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = Optionalnew_C_RNTI;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI Optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                Optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTI;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI Optionalnew_H_RNTI = new IeH_RNTI();
                Optionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = Optionalnew_H_RNTI;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI OptionalnewPrimary_E_RNTI = new IeE_RNTI();
                OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = OptionalnewPrimary_E_RNTI;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI OptionalnewSecondary_E_RNTI = new IeE_RNTI();
                OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = OptionalnewSecondary_E_RNTI;
            }

            // @@local (::number_of_uncommon_bits::=2)
            int tempLocalEnum_rrc_StateIndicator = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator)tempLocalEnum_rrc_StateIndicator;

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                int tempEnumVariable_OptionalueMobilityStateIndicator = 0;
                this.OptionalueMobilityStateIndicator = (High_MobilityDetected)tempEnumVariable_OptionalueMobilityStateIndicator;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeff;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeCN_InformationInfo_r6 Optionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                Optionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = Optionalcn_InformationInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity Optionalura_Identity = new IeURA_Identity();
                Optionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = Optionalura_Identity;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                this.OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }


            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDummyIE OptionalresponseToChangeOfUE_Capability = new IeDummyIE();
                OptionalresponseToChangeOfUE_Capability.Decode(frame, cursor, context);
                this.OptionalresponseToChangeOfUE_Capability = OptionalresponseToChangeOfUE_Capability;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeHARQ_Info_r11 OptionalharqInfo = new IeHARQ_Info_r11();
                OptionalharqInfo.Decode(frame, cursor, context);
                this.OptionalharqInfo = OptionalharqInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeFrequencyInfo OptionalfrequencyInfo = new IeFrequencyInfo();
                OptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = OptionalfrequencyInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                Optionalmulti_frequencyInfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = Optionalmulti_frequencyInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                Optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = Optionaldtx_drx_TimingInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeDTX_DRX_Info_r7 Optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                Optionaldtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = Optionaldtx_drx_Info;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                Optionalhs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = Optionalhs_scch_LessInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeMIMO_Parameters_r9 OptionalmimoParameters = new IeMIMO_Parameters_r9();
                OptionalmimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = OptionalmimoParameters;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeMIMO4x4_Parameters Optionalmimo4x4Parameters = new IeMIMO4x4_Parameters();
                Optionalmimo4x4Parameters.Decode(frame, cursor, context);
                this.Optionalmimo4x4Parameters = Optionalmimo4x4Parameters;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                OptionalcontrolChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = OptionalcontrolChannelDRXInfo_TDD128;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                Optionalsps_Information_TDD128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = Optionalsps_Information_TDD128;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeUL_DPCH_Info_r11 Optionalul_DPCH_Info = new IeUL_DPCH_Info_r11();
                Optionalul_DPCH_Info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = Optionalul_DPCH_Info;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeUL_EDCH_Information_r11 Optionalul_EDCH_Information = new IeUL_EDCH_Information_r11();
                Optionalul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = Optionalul_EDCH_Information;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                Optionalul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = Optionalul_SecondaryCellInfoFDD;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128 = new IeUL_MulticarrierEDCHInfo_TDD128();
                Optionalul_MulticarrierEDCHInfo_TDD128.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCHInfo_TDD128 = Optionalul_MulticarrierEDCHInfo_TDD128;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeUL_CLTD_InfoFDD Optionalul_CLTD_InfoFDD = new IeUL_CLTD_InfoFDD();
                Optionalul_CLTD_InfoFDD.Decode(frame, cursor, context);
                this.Optionalul_CLTD_InfoFDD = Optionalul_CLTD_InfoFDD;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeUL_OLTD_InfoFDD Optionalul_OLTD_InfoFDD = new IeUL_OLTD_InfoFDD();
                Optionalul_OLTD_InfoFDD.Decode(frame, cursor, context);
                this.Optionalul_OLTD_InfoFDD = Optionalul_OLTD_InfoFDD;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeDL_HSPDSCH_Information_r11 Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r11();
                Optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = Optionaldl_HSPDSCH_Information;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeDL_CommonInformation_r11 Optionaldl_CommonInformation = new IeDL_CommonInformation_r11();
                Optionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = Optionaldl_CommonInformation;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                IeDL_InformationPerRL_List_r11 Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r11();
                Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_List;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                IeDL_SecondaryCellInfoFDD_r11 Optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r11();
                Optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = Optionaldl_SecondaryCellInfoFDD;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeAdditionalDLSecCellInfoListFDD_r11 OptionaladditionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD_r11();
                OptionaladditionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD = OptionaladditionalDLSecCellInfoListFDD;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                IeAdditionalDLSecCellInfoListFDD2 OptionaladditionalDLSecCellInfoListFDD2 = new IeAdditionalDLSecCellInfoListFDD2();
                OptionaladditionalDLSecCellInfoListFDD2.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD2 = OptionaladditionalDLSecCellInfoListFDD2;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                IeCommonERGCHInfoFDD OptionalcommonERGCHInfoFDD = new IeCommonERGCHInfoFDD();
                OptionalcommonERGCHInfoFDD.Decode(frame, cursor, context);
                this.OptionalcommonERGCHInfoFDD = OptionalcommonERGCHInfoFDD;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 = new IeMU_MIMO_Info_TDD128();
                Optionalmu_MIMO_Info_TDD128.Decode(frame, cursor, context);
                this.Optionalmu_MIMO_Info_TDD128 = Optionalmu_MIMO_Info_TDD128;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
                int tempEnumVariable_Optionalmbms_PL_ServiceRestrictInfo = 0;
                this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)tempEnumVariable_Optionalmbms_PL_ServiceRestrictInfo;
            }

            // @@iterated element::established by optionalItemsMask::@@
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(43))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                OptionalcellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = OptionalcellDCHMeasOccasionInfo_TDD128;
            }

        }
    }
}
