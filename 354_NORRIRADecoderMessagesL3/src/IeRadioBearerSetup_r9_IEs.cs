using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents 'IE_RadioBearerSetup-r9-IEs'.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerSetup_r9_IEs
    {
        /// <summary>
        /// Current APER bitmap of optional elements.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// This optional field represents 'integrityProtectionModeInfo' of type '<see cref="IeIntegrityProtectionModeInfo_r7"/>'.
        /// </summary>
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'cipheringModeInfo' of type '<see cref="IeCipheringModeInfo_r7"/>'.
        /// </summary>
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'sr-vcc-Info' of type '<see cref="IeSR_VCC_Info"/>'.
        /// </summary>
        public IeSR_VCC_Info Optionalsr_vcc_Info { get; internal set; }
        /// <summary>
        /// This optional field represents 'activationTime' of type '<see cref="IeActivationTime"/>'.
        /// </summary>
        public IeActivationTime OptionalactivationTime { get; internal set; }
        /// <summary>
        /// This optional field represents 'new-U-RNTI' of type '<see cref="IeU_RNTI"/>'.
        /// </summary>
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        /// <summary>
        /// This optional field represents 'new-C-RNTI' of type '<see cref="IeC_RNTI"/>'.
        /// </summary>
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        /// <summary>
        /// This optional field represents 'new-DSCH-RNTI' of type '<see cref="IeDSCH_RNTI"/>'.
        /// </summary>
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
        /// <summary>
        /// This optional field represents 'new-H-RNTI' of type '<see cref="IeH_RNTI"/>'.
        /// </summary>
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
        /// <summary>
        /// This optional field represents 'newPrimary-E-RNTI' of type '<see cref="IeE_RNTI"/>'.
        /// </summary>
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
        /// <summary>
        /// This optional field represents 'newSecondary-E-RNTI' of type '<see cref="IeE_RNTI"/>'.
        /// </summary>
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
        /// <summary>
        /// Member field rrc_StateIndicator.
        /// </summary>
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        /// <summary>
        /// This optional field represents 'utran-DRX-CycleLengthCoeff' of type '<see cref="IeUTRAN_DRX_CycleLengthCoefficient_r7"/>'.
        /// </summary>
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        /// <summary>
        /// This optional field represents 'ura-Identity' of type '<see cref="IeURA_Identity"/>'.
        /// </summary>
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        /// <summary>
        /// This optional field represents 'supportForChangeOfUE-Capability' of type '<see cref="byte"/>'.
        /// </summary>
        public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }
        /// <summary>
        /// This optional field represents 'cn-InformationInfo' of type '<see cref="IeCN_InformationInfo_r6"/>'.
        /// </summary>
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'srb-InformationSetupList' of type '<see cref="IeSRB_InformationSetupList_r8"/>'.
        /// </summary>
        public IeSRB_InformationSetupList_r8 Optionalsrb_InformationSetupList { get; internal set; }
        /// <summary>
        /// This optional field represents 'rab-InformationSetupList' of type '<see cref="IeRAB_InformationSetupList_r8"/>'.
        /// </summary>
        public IeRAB_InformationSetupList_r8 Optionalrab_InformationSetupList { get; internal set; }
        /// <summary>
        /// This optional field represents 'rab-InformationReconfigList' of type '<see cref="IeRAB_InformationReconfigList_r8"/>'.
        /// </summary>
        public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList { get; internal set; }
        /// <summary>
        /// This optional field represents 'rb-InformationReconfigList' of type '<see cref="IeRB_InformationReconfigList_r8"/>'.
        /// </summary>
        public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList { get; internal set; }
        /// <summary>
        /// This optional field represents 'rb-InformationAffectedList' of type '<see cref="IeRB_InformationAffectedList_r8"/>'.
        /// </summary>
        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set; }
        /// <summary>
        /// This optional field represents 'dl-CounterSynchronisationInfo' of type '<see cref="IeDL_CounterSynchronisationInfo_r5"/>'.
        /// </summary>
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'pdcp-ROHC-TargetMode' of type '<see cref="NORRIRA.Decoder.Messages.L3.PDCP_ROHC_TargetMode"/>'.
        /// </summary>
        public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }
        /// <summary>
        /// This optional field represents 'ul-CommonTransChInfo' of type '<see cref="IeUL_CommonTransChInfo_r4"/>'.
        /// </summary>
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'ul-deletedTransChInfoList' of type '<see cref="IeUL_DeletedTransChInfoList_r6"/>'.
        /// </summary>
        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }
        /// <summary>
        /// This optional field represents 'ul-AddReconfTransChInfoList' of type '<see cref="IeUL_AddReconfTransChInfoList_r8"/>'.
        /// </summary>
        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }
        /// <summary>
        /// This optional field represents 'dl-CommonTransChInfo' of type '<see cref="IeDL_CommonTransChInfo_r4"/>'.
        /// </summary>
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'dl-DeletedTransChInfoList' of type '<see cref="IeDL_DeletedTransChInfoList_r7"/>'.
        /// </summary>
        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }
        /// <summary>
        /// This optional field represents 'dl-AddReconfTransChInfoList' of type '<see cref="IeDL_AddReconfTransChInfoList_r9"/>'.
        /// </summary>
        public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList { get; internal set; }
        /// <summary>
        /// This optional field represents 'frequencyInfo' of type '<see cref="IeFrequencyInfo"/>'.
        /// </summary>
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'multi-frequencyInfo' of type '<see cref="IeMulti_frequencyInfo_LCR_r7"/>'.
        /// </summary>
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'dtx-drx-TimingInfo' of type '<see cref="IeDTX_DRX_TimingInfo_r7"/>'.
        /// </summary>
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'dtx-drx-Info' of type '<see cref="IeDTX_DRX_Info_r7"/>'.
        /// </summary>
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
        /// <summary>
        /// This optional field represents 'hs-scch-LessInfo' of type '<see cref="IeHS_SCCH_LessInfo_r7"/>'.
        /// </summary>
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'mimoParameters' of type '<see cref="IeMIMO_Parameters_r9"/>'.
        /// </summary>
        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }
        /// <summary>
        /// This optional field represents 'maxAllowedUL-TX-Power' of type '<see cref="IeMaxAllowedUL_TX_Power"/>'.
        /// </summary>
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        /// <summary>
        /// This optional field represents 'ul-DPCH-Info' of type '<see cref="IeUL_DPCH_Info_r7"/>'.
        /// </summary>
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }
        /// <summary>
        /// This optional field represents 'ul-EDCH-Information' of type '<see cref="IeUL_EDCH_Information_r9"/>'.
        /// </summary>
        public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }
        /// <summary>
        /// This optional field represents 'ul-SecondaryCellInfoFDD' of type '<see cref="IeUL_SecondaryCellInfoFDD"/>'.
        /// </summary>
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }
        /// <summary>
        /// This optional field represents 'dl-HSPDSCH-Information' of type '<see cref="IeDL_HSPDSCH_Information_r9"/>'.
        /// </summary>
        public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }
        /// <summary>
        /// This optional field represents 'dl-CommonInformation' of type '<see cref="IeDL_CommonInformation_r8"/>'.
        /// </summary>
        public IeDL_CommonInformation_r8 Optionaldl_CommonInformation { get; internal set; }
        /// <summary>
        /// This optional field represents 'dl-InformationPerRL-List' of type '<see cref="IeDL_InformationPerRL_List_r8"/>'.
        /// </summary>
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }
        /// <summary>
        /// This optional field represents 'dl-SecondaryCellInfoFDD' of type '<see cref="IeDL_SecondaryCellInfoFDD_r9"/>'.
        /// </summary>
        public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD { get; internal set; }
        /// <summary>
        /// This optional field represents 'controlChannelDRXInfo-TDD128' of type '<see cref="IeControlChannelDRXInfo_TDD128_r8"/>'.
        /// </summary>
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }
        /// <summary>
        /// This optional field represents 'sps-Information-TDD128' of type '<see cref="IeSPS_Information_TDD128_r8"/>'.
        /// </summary>
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }
        /// <summary>
        /// This optional field represents 'mbms-PL-ServiceRestrictInfo' of type '<see cref="NORRIRA.Decoder.Messages.L3.MBMS_PL_ServiceRestrictInfo_r6"/>'.
        /// </summary>
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }
        /// <summary>
        /// This optional field represents 'cellDCHMeasOccasionInfo-TDD128' of type '<see cref="IeCellDCHMeasOccasionInfo_TDD128_r9"/>'.
        /// </summary>
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }

        /// <summary>
        /// Decodes 'IE_RadioBearerSetup-r9-IEs'.
        /// </summary>
        /// <param name="frame">Current data frame used.</param>
        /// <param name="cursor">Current position used.</param>
        /// <param name="context">Decoder context for plugin.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // First, decode present bitmap.
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 45);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // Decode 'IntegrityProtectionModeInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalvar = new IeIntegrityProtectionModeInfo_r7();
                Optionalvar.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = Optionalvar;
            }
            // Decode 'CipheringModeInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var Optionalvar = new IeCipheringModeInfo_r7();
                Optionalvar.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = Optionalvar;
            }
            // Decode 'sr-vcc-Info'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var Optionalvar = new IeSR_VCC_Info();
                Optionalvar.Decode(frame, cursor, context);
                Optionalsr_vcc_Info = Optionalvar;
            }
            // Decode 'ActivationTime'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var Optionalvar = new IeActivationTime();
                Optionalvar.Decode(frame, cursor, context);
                OptionalactivationTime = Optionalvar;
            }
            // Decode 'new-U-RNTI'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var Optionalvar = new IeU_RNTI();
                Optionalvar.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = Optionalvar;
            }
            // Decode 'new-C-RNTI'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                var Optionalvar = new IeC_RNTI();
                Optionalvar.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = Optionalvar;
            }
            // Decode 'new-DSCH-RNTI'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                var Optionalvar = new IeDSCH_RNTI();
                Optionalvar.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = Optionalvar;
            }
            // Decode 'new-H-RNTI'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                var Optionalvar = new IeH_RNTI();
                Optionalvar.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = Optionalvar;
            }
            // Decode 'newPrimary-E-RNTI'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                var Optionalvar = new IeE_RNTI();
                Optionalvar.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = Optionalvar;
            }
            // Decode 'newSecondary-E-RNTI'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                var Optionalvar = new IeE_RNTI();
                Optionalvar.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = Optionalvar;
            }
            // Decode 'rrc-StateIndicator' with fixed size of 2 bits.
            var rrc_StateIndicatorVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorVal;

            // Decode 'utran-DRX-CycleLengthCoeff'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                var vardutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                vardutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = vardutran_DRX_CycleLengthCoeff;
            }
            // Decode 'ura-Identity'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                var vardura_Identity = new IeURA_Identity();
                vardura_Identity.Decode(frame, cursor, context);
                Optionalura_Identity = vardura_Identity;
            }
            // Decode 'supportForChangeOfUE-Capability'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            // Decode 'cn-InformationInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                var Optionalvar = new IeCN_InformationInfo_r6();
                Optionalvar.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = Optionalvar;
            }
            // Decode 'srb-InformationSetupList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                var Optionalvar = new IeSRB_InformationSetupList_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionalsrb_InformationSetupList = Optionalvar;
            }
            // Decode 'rab-InformationSetupList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                var Optionalvar = new IeRAB_InformationSetupList_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionalrab_InformationSetupList = Optionalvar;
            }
            // Decode 'rab-InformationReconfigList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                var Optionalvar = new IeRAB_InformationReconfigList_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionalrab_InformationReconfigList = Optionalvar;
            }
            // Decode 'rb-InformationReconfigList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                var Optionalvar = new IeRB_InformationReconfigList_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionalrb_InformationReconfigList = Optionalvar;
            }
            // Decode 'rb-InformationAffectedList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                var Optionalvar = new IeRB_InformationAffectedList_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionalrb_InformationAffectedList = Optionalvar;
            }
            // Decode 'dl-CounterSynchronisationInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                var Optionalvar = new IeDL_CounterSynchronisationInfo_r5();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = Optionalvar;
            }
            // Decode 'pdcp-ROHC-TargetMode'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                var pdcp_ROHC_TargetModeVal = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)pdcp_ROHC_TargetModeVal;
            }
            // Decode 'ul-CommonTransChInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                var Optionalvar = new IeUL_CommonTransChInfo_r4();
                Optionalvar.Decode(frame, cursor, context);
                Optionalul_CommonTransChInfo = Optionalvar;
            }
            // Decode 'ul-deletedTransChInfoList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                var Optionalvar = new IeUL_DeletedTransChInfoList_r6();
                Optionalvar.Decode(frame, cursor, context);
                Optionalul_deletedTransChInfoList = Optionalvar;
            }
            // Decode 'ul-AddReconfTransChInfoList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                var Optionalvar = new IeUL_AddReconfTransChInfoList_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionalul_AddReconfTransChInfoList = Optionalvar;
            }
            // Decode 'dl-CommonTransChInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                var Optionalvar = new IeDL_CommonTransChInfo_r4();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldl_CommonTransChInfo = Optionalvar;
            }
            // Decode 'dl-DeletedTransChInfoList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                var Optionalvar = new IeDL_DeletedTransChInfoList_r7();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldl_DeletedTransChInfoList = Optionalvar;
            }
            // Decode 'dl-AddReconfTransChInfoList'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                var Optionalvar = new IeDL_AddReconfTransChInfoList_r9();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = Optionalvar;
            }
            // Decode 'frequencyInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                var Optionalvar = new IeFrequencyInfo();
                Optionalvar.Decode(frame, cursor, context);
                OptionalfrequencyInfo = Optionalvar;
            }
            // Decode 'multi-frequencyInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                var Optionalvar = new IeMulti_frequencyInfo_LCR_r7();
                Optionalvar.Decode(frame, cursor, context);
                Optionalmulti_frequencyInfo = Optionalvar;
            }
            // Decode 'dtx-drx-TimingInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                var Optionalvar = new IeDTX_DRX_TimingInfo_r7();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = Optionalvar;
            }
            // Decode 'dtx-drx-Info'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                var Optionalvar = new IeDTX_DRX_Info_r7();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = Optionalvar;
            }
            // Decode 'hs-scch-LessInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                var Optionalvar = new IeHS_SCCH_LessInfo_r7();
                Optionalvar.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = Optionalvar;
            }
            // Decode 'mimoParameters'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                var Optionalvar = new IeMIMO_Parameters_r9();
                Optionalvar.Decode(frame, cursor, context);
                OptionalmimoParameters = Optionalvar;
            }
            // Decode 'maxAllowedUL-TX-Power'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                var Optionalvar = new IeMaxAllowedUL_TX_Power();
                Optionalvar.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = Optionalvar;
            }
            // Decode 'ul-DPCH-Info'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                var Optionalvar = new IeUL_DPCH_Info_r7();
                Optionalvar.Decode(frame, cursor, context);
                Optionalul_DPCH_Info = Optionalvar;
            }
            // Decode 'ul-EDCH-Information'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                var Optionalvar = new IeUL_EDCH_Information_r9();
                Optionalvar.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = Optionalvar;
            }
            // Decode 'ul-SecondaryCellInfoFDD'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                var Optionalvar = new IeUL_SecondaryCellInfoFDD();
                Optionalvar.Decode(frame, cursor, context);
                Optionalul_SecondaryCellInfoFDD = Optionalvar;
            }
            // Decode 'dl-HSPDSCH-Information'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                var Optionalvar = new IeDL_HSPDSCH_Information_r9();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = Optionalvar;
            }
            // Decode 'dl-CommonInformation'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                var Optionalvar = new IeDL_CommonInformation_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = Optionalvar;
            }
            // Decode 'dl-InformationPerRL-List'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                var Optionalvar = new IeDL_InformationPerRL_List_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = Optionalvar;
            }
            // Decode 'dl-SecondaryCellInfoFDD'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                var Optionalvar = new IeDL_SecondaryCellInfoFDD_r9();
                Optionalvar.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = Optionalvar;
            }
            // Decode 'controlChannelDRXInfo-TDD128'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                var Optionalvar = new IeControlChannelDRXInfo_TDD128_r8();
                Optionalvar.Decode(frame, cursor, context);
                OptionalcontrolChannelDRXInfo_TDD128 = Optionalvar;
            }
            // Decode 'sps-Information-TDD128'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
                var Optionalvar = new IeSPS_Information_TDD128_r8();
                Optionalvar.Decode(frame, cursor, context);
                Optionalsps_Information_TDD128 = Optionalvar;
            }
            // Decode 'mbms-PL-ServiceRestrictInfo'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(43))
            {
                var mbms_PL_ServiceRestrictInfoVal = (int)0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)mbms_PL_ServiceRestrictInfoVal;
            }
            // Decode 'cellDCHMeasOccasionInfo-TDD128'
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(44))
            {
                var Optionalvar = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                Optionalvar.Decode(frame, cursor, context);
                OptionalcellDCHMeasOccasionInfo_TDD128 = Optionalvar;
            }

        }
    }
}
