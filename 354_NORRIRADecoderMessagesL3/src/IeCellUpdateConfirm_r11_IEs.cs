using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// cell update confirm r11 IEs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellUpdateConfirm_r11_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
       	/// IntegrityProtection ModeInfo Allowed Parameters
       	/// </summary>
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }
        /// <summary>
       	/// CipheringModeInfo
       	/// </summary>
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }
        public IeSR_VCC_Info Optionaldummy2 { get; internal set; }
        /// <summary>
       	/// Activation Time
       	/// </summary>
        public IeActivationTime OptionalactivationTime { get; internal set; }
        /// <summary>
       	/// UTRAN MAC identifies an UE on Common Transport Channels when the UE is in CELL_FACH, CELL_PCH or URA_PCH state.
       	/// </summary>
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        /// <summary>
       	/// Cell RNTI. Unique identity used for a particular RRC connection thereafter.
       	/// </summary>
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        /// <summary>
       	/// UTRAN MAC identifies an UE on Common Transport Channels when the UE is in CELL_FACH, CELL_PCH or URA_PCH state.
       	/// </summary>
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
        /// <summary>
       	/// HS_DSCH-RNTI identity may be allocated by the RNC to serve HS_DSCH in CELL_DCH state (both for FDD and TDD).
       	/// </summary>
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
        /// <summary>
       	/// This IE indicates the Radio Resource Control (RRC) state of the UE.
       	/// The UE exists either in idle mode (no RRC connection), connected mode
       	/// or in a specific RRC state CELL_DCH, CELL_FACH, CELL_PCH or URA_PCH.
       	/// </summary>
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeWaitTime OptionalwaitTime { get; internal set; }

        /// <summary>
       	/// RLC reset indicator on per-radio bearer basis
       	/// </summary>
        public byte rlc_Re_establishIndicatorRb2_3or4 { get; internal set; }
        /// <summary>
       	/// RLC reset indicator on per-radio bearer basis
       	/// </summary>
        public byte rlc_Re_establishIndicatorRb5orAbove { get; internal set; }
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }
        public IeDefaultConfigForCellFACH Optionaldummy { get; internal set; }
        public IeRAB_InformationSetup_r8 Optionalrab_InformationSetup { get; internal set; }
        public IeRB_InformationReleaseList Optionalrb_InformationReleaseList { get; internal set; }
        public IeRB_InformationReconfigList_r11 Optionalrb_InformationReconfigList { get; internal set; }
        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }
        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }
        public IeDL_AddReconfTransChInfoList_r11 Optionaldl_AddReconfTransChInfoList { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }
        public IeMIMO4x4_Parameters Optionalmimo4x4Parameters { get; internal set; }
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
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }
        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set; }
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 54);
            this.BitmapOfOptionalFlags = bitmap;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var element1 = new IeIntegrityProtectionModeInfo_r7();
                element1.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = element1;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var element2 = new IeCipheringModeInfo_r7();
                element2.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = element2;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var element3 = new IeSR_VCC_Info();
                element3.Decode(frame, cursor, context);
                Optionaldummy2 = element3;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var element4 = new IeActivationTime();
                element4.Decode(frame, cursor, context);
                OptionalactivationTime = element4;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var element5 = new IeU_RNTI();
                element5.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = element5;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                var element6 = new IeC_RNTI();
                element6.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = element6;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                var element7 = new IeDSCH_RNTI();
                element7.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = element7;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                var element8 = new IeH_RNTI();
                element8.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = element8;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                var element9 = new IeE_RNTI();
                element9.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = element9;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                var element10 = new IeE_RNTI();
                element10.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = element10;
            }

            var rrc_StateIndicatorVariable = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorVariable;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                var element11 = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                element11.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = element11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                var element12 = new IeWaitTime();
                element12.Decode(frame, cursor, context);
                OptionalwaitTime = element12;
            }

            rlc_Re_establishIndicatorRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            rlc_Re_establishIndicatorRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                var element13 = new IeCN_InformationInfo_r6();
                element13.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = element13;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                var element14 = new IeURA_Identity();
                element14.Decode(frame, cursor, context);
                Optionalura_Identity = element14;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                var element16 = new IeDefaultConfigForCellFACH();
                element16.Decode(frame, cursor, context);
                Optionaldummy = element16;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                var element17 = new IeRAB_InformationSetup_r8();
                element17.Decode(frame, cursor, context);
                Optionalrab_InformationSetup = element17;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                var element18 = new IeRB_InformationReleaseList();
                element18.Decode(frame, cursor, context);
                Optionalrb_InformationReleaseList = element18;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                var element19 = new IeRB_InformationReconfigList_r11();
                element19.Decode(frame, cursor, context);
                Optionalrb_InformationReconfigList = element19;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                var element20 = new IeRB_InformationAffectedList_r8();
                element20.Decode(frame, cursor, context);
                Optionalrb_InformationAffectedList = element20;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                var element21 = new IeDL_CounterSynchronisationInfo_r5();
                element21.Decode(frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = element21;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                var pdcp_ROHC_TargetModeVariable = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)pdcp_ROHC_TargetModeVariable;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                var element23 = new IeUL_CommonTransChInfo_r4();
                element23.Decode(frame, cursor, context);
                Optionalul_CommonTransChInfo = element23;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                var element24 = new IeUL_DeletedTransChInfoList_r6();
                element24.Decode(frame, cursor, context);
                Optionalul_deletedTransChInfoList = element24;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                var element25 = new IeUL_AddReconfTransChInfoList_r8();
                element25.Decode(frame, cursor, context);
                Optionalul_AddReconfTransChInfoList = element25;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                var element26 = new IeDL_CommonTransChInfo_r4();
                element26.Decode(frame, cursor, context);
                Optionaldl_CommonTransChInfo = element26;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                var element27 = new IeDL_DeletedTransChInfoList_r7();
                element27.Decode(frame, cursor, context);
                Optionaldl_DeletedTransChInfoList = element27;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                var element28 = new IeDL_AddReconfTransChInfoList_r11();
                element28.Decode(frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = element28;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                var element29 = new IeFrequencyInfo();
                element29.Decode(frame, cursor, context);
                OptionalfrequencyInfo = element29;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                var element30 = new IeMulti_frequencyInfo_LCR_r7();
                element30.Decode(frame, cursor, context);
                Optionalmulti_frequencyInfo = element30;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                var element31 = new IeDTX_DRX_TimingInfo_r7();
                element31.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = element31;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                var element32 = new IeDTX_DRX_Info_r7();
                element32.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = element32;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                var element33 = new IeHS_SCCH_LessInfo_r7();
                element33.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = element33;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                var element34 = new IeMIMO_Parameters_r9();
                element34.Decode(frame, cursor, context);
                OptionalmimoParameters = element34;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                var element35 = new IeMIMO4x4_Parameters();
                element35.Decode(frame, cursor, context);
                Optionalmimo4x4Parameters = element35;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                var element36 = new IeMaxAllowedUL_TX_Power();
                element36.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = element36;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                var element37 = new IeUL_DPCH_Info_r11();
                element37.Decode(frame, cursor, context);
                Optionalul_DPCH_Info = element37;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                var element38 = new IeUL_EDCH_Information_r11();
                element38.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = element38;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                var element39 = new IeUL_SecondaryCellInfoFDD();
                element39.Decode(frame, cursor, context);
                Optionalul_SecondaryCellInfoFDD = element39;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                var element40 = new IeUL_MulticarrierEDCHInfo_TDD128();
                element40.Decode(frame, cursor, context);
                Optionalul_MulticarrierEDCHInfo_TDD128 = element40;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                var element41 = new IeUL_CLTD_InfoFDD();
                element41.Decode(frame, cursor, context);
                Optionalul_CLTD_InfoFDD = element41;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                var element42 = new IeUL_OLTD_InfoFDD();
                element42.Decode(frame, cursor, context);
                Optionalul_OLTD_InfoFDD = element42;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
                var element43 = new IeDL_HSPDSCH_Information_r11();
                element43.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = element43;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(43))
            {
                var element44 = new IeDL_CommonInformation_r11();
                element44.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = element44;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(44))
            {
                var element45 = new IeDL_InformationPerRL_List_r11();
                element45.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = element45;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(45))
            {
                var element46 = new IeDL_SecondaryCellInfoFDD_r11();
                element46.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = element46;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(46))
            {
                var element47 = new IeAdditionalDLSecCellInfoListFDD_r11();
                element47.Decode(frame, cursor, context);
                OptionaladditionalDLSecCellInfoListFDD = element47;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(47))
            {
                var element48 = new IeAdditionalDLSecCellInfoListFDD2();
                element48.Decode(frame, cursor, context);
                OptionaladditionalDLSecCellInfoListFDD2 = element48;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(48))
            {
                var element49 = new IeCommonERGCHInfoFDD();
                element49.Decode(frame, cursor, context);
                OptionalcommonERGCHInfoFDD = element49;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(49))
            {
                var element50 = new IeControlChannelDRXInfo_TDD128_r8();
                element50.Decode(frame, cursor, context);
                OptionalcontrolChannelDRXInfo_TDD128 = element50;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(50))
            {
                var element51 = new IeSPS_Information_TDD128_r8();
                element51.Decode(frame, cursor, context);
                Optionalsps_Information_TDD128 = element51;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(51))
            {
                var element52 = new IeMU_MIMO_Info_TDD128();
                element52.Decode(frame, cursor, context);
                Optionalmu_MIMO_Info_TDD128 = element52;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(52))
            {
                var mbms_PL_ServiceRestrictInfoVariable = 0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)mbms_PL_ServiceRestrictInfoVariable;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(53))
            {
                var element54 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                element54.Decode(frame, cursor, context);
                OptionalcellDCHMeasOccasionInfo_TDD128 = element54;
            }
        }
    }
}
