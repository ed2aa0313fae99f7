namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// [Definition:]{en} This IE is used in the RADIO BEARER SETUP message.[ASN.1:]{en} RadioBearerSetup-r10-IEs
    /// [Definition:]{zh} IE用于无线承载建立消息。[ASN.1:]{en} RadioBearerSetup-r10-IEs
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerSetup_r10_IEs {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo {
            get;
            internal set;
        }
        
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo {
            get;
            internal set;
        }
        
        public IeSR_VCC_Info Optionalsr_vcc_Info {
            get;
            internal set;
        }
        
        public IeActivationTime OptionalactivationTime {
            get;
            internal set;
        }
        
        public IeU_RNTI Optionalnew_U_RNTI {
            get;
            internal set;
        }
        
        public IeC_RNTI Optionalnew_C_RNTI {
            get;
            internal set;
        }
        
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI {
            get;
            internal set;
        }
        
        public IeH_RNTI Optionalnew_H_RNTI {
            get;
            internal set;
        }
        
        public IeE_RNTI OptionalnewPrimary_E_RNTI {
            get;
            internal set;
        }
        
        public IeE_RNTI OptionalnewSecondary_E_RNTI {
            get;
            internal set;
        }
        
        public RRC_StateIndicator rrc_StateIndicator {
            get;
            internal set;
        }
        
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff {
            get;
            internal set;
        }
        
        public IeURA_Identity Optionalura_Identity {
            get;
            internal set;
        }
        
        public byte? OptionalsupportForChangeOfUE_Capability {
            get;
            internal set;
        }
        
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo {
            get;
            internal set;
        }
        
        public IeSRB_InformationSetupList_r8 Optionalsrb_InformationSetupList {
            get;
            internal set;
        }
        
        public IeRAB_InformationSetupList_r8 Optionalrab_InformationSetupList {
            get;
            internal set;
        }
        
        public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList {
            get;
            internal set;
        }
        
        public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList {
            get;
            internal set;
        }
        
        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList {
            get;
            internal set;
        }
        
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo {
            get;
            internal set;
        }
        
        public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode {
            get;
            internal set;
        }
        
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo {
            get;
            internal set;
        }
        
        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList {
            get;
            internal set;
        }
        
        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList {
            get;
            internal set;
        }
        
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo {
            get;
            internal set;
        }
        
        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList {
            get;
            internal set;
        }
        
        public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList {
            get;
            internal set;
        }
        
        public IeFrequencyInfo OptionalfrequencyInfo {
            get;
            internal set;
        }
        
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo {
            get;
            internal set;
        }
        
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo {
            get;
            internal set;
        }
        
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info {
            get;
            internal set;
        }
        
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo {
            get;
            internal set;
        }
        
        public IeMIMO_Parameters_r9 OptionalmimoParameters {
            get;
            internal set;
        }
        
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power {
            get;
            internal set;
        }
        
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info {
            get;
            internal set;
        }
        
        public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information {
            get;
            internal set;
        }
        
        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD {
            get;
            internal set;
        }
        
        public IeUL_MulticarrierEDCHInfo_TDD128 Optionalul_MulticarrierEDCHInfo_TDD128 {
            get;
            internal set;
        }
        
        public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information {
            get;
            internal set;
        }
        
        public IeDL_CommonInformation_r10 Optionaldl_CommonInformation {
            get;
            internal set;
        }
        
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List {
            get;
            internal set;
        }
        
        public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD {
            get;
            internal set;
        }
        
        public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD {
            get;
            internal set;
        }
        
        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 {
            get;
            internal set;
        }
        
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 {
            get;
            internal set;
        }
        
        public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 {
            get;
            internal set;
        }
        
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo {
            get;
            internal set;
        }
        
        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // uses_optional_bitmap: True
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 48);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeIntegrityProtectionModeInfo_r7 localOptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                localOptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = localOptionalintegrityProtectionModeInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeCipheringModeInfo_r7 localOptionalcipheringModeInfo = new IeCipheringModeInfo_r7();
                localOptionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = localOptionalcipheringModeInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeSR_VCC_Info localOptionalsr_vcc_Info = new IeSR_VCC_Info();
                localOptionalsr_vcc_Info.Decode(frame, cursor, context);
                this.Optionalsr_vcc_Info = localOptionalsr_vcc_Info;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeActivationTime localOptionalactivationTime = new IeActivationTime();
                localOptionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = localOptionalactivationTime;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                IeU_RNTI localOptionalnew_U_RNTI = new IeU_RNTI();
                localOptionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = localOptionalnew_U_RNTI;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
                IeC_RNTI localOptionalnew_C_RNTI = new IeC_RNTI();
                localOptionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = localOptionalnew_C_RNTI;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
                IeDSCH_RNTI localOptionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                localOptionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = localOptionalnew_DSCH_RNTI;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {
                IeH_RNTI localOptionalnew_H_RNTI = new IeH_RNTI();
                localOptionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = localOptionalnew_H_RNTI;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {
                IeE_RNTI localOptionalnewPrimary_E_RNTI = new IeE_RNTI();
                localOptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = localOptionalnewPrimary_E_RNTI;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {
                IeE_RNTI localOptionalnewSecondary_E_RNTI = new IeE_RNTI();
                localOptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = localOptionalnewSecondary_E_RNTI;
            }
            
            // open_type: False
            // extensible: False
            int lrrc_StateIndicator = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2)));
            this.rrc_StateIndicator = ((RRC_StateIndicator)(lrrc_StateIndicator));
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 localOptionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                localOptionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = localOptionalutran_DRX_CycleLengthCoeff;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)) {
                IeURA_Identity localOptionalura_Identity = new IeURA_Identity();
                localOptionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = localOptionalura_Identity;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)) {
                this.OptionalsupportForChangeOfUE_Capability = new byte?(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1))));
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)) {
                IeCN_InformationInfo_r6 localOptionalcn_InformationInfo = new IeCN_InformationInfo_r6();
                localOptionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = localOptionalcn_InformationInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)) {
                IeSRB_InformationSetupList_r8 localOptionalsrb_InformationSetupList = new IeSRB_InformationSetupList_r8();
                localOptionalsrb_InformationSetupList.Decode(frame, cursor, context);
                this.Optionalsrb_InformationSetupList = localOptionalsrb_InformationSetupList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)) {
                IeRAB_InformationSetupList_r8 localOptionalrab_InformationSetupList = new IeRAB_InformationSetupList_r8();
                localOptionalrab_InformationSetupList.Decode(frame, cursor, context);
                this.Optionalrab_InformationSetupList = localOptionalrab_InformationSetupList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)) {
                IeRAB_InformationReconfigList_r8 localOptionalrab_InformationReconfigList = new IeRAB_InformationReconfigList_r8();
                localOptionalrab_InformationReconfigList.Decode(frame, cursor, context);
                this.Optionalrab_InformationReconfigList = localOptionalrab_InformationReconfigList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)) {
                IeRB_InformationReconfigList_r8 localOptionalrb_InformationReconfigList = new IeRB_InformationReconfigList_r8();
                localOptionalrb_InformationReconfigList.Decode(frame, cursor, context);
                this.Optionalrb_InformationReconfigList = localOptionalrb_InformationReconfigList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)) {
                IeRB_InformationAffectedList_r8 localOptionalrb_InformationAffectedList = new IeRB_InformationAffectedList_r8();
                localOptionalrb_InformationAffectedList.Decode(frame, cursor, context);
                this.Optionalrb_InformationAffectedList = localOptionalrb_InformationAffectedList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)) {
                IeDL_CounterSynchronisationInfo_r5 localOptionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                localOptionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = localOptionaldl_CounterSynchronisationInfo;
            }
            
            // open_type: False
            // extensible: False
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20)) {
                int locOptionalpdcp_ROHC_TargetMode = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1)));
                this.Optionalpdcp_ROHC_TargetMode = new PDCP_ROHC_TargetMode?(((PDCP_ROHC_TargetMode)(locOptionalpdcp_ROHC_TargetMode)));
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21)) {
                IeUL_CommonTransChInfo_r4 localOptionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                localOptionalul_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = localOptionalul_CommonTransChInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22)) {
                IeUL_DeletedTransChInfoList_r6 localOptionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList_r6();
                localOptionalul_deletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_deletedTransChInfoList = localOptionalul_deletedTransChInfoList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23)) {
                IeUL_AddReconfTransChInfoList_r8 localOptionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
                localOptionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = localOptionalul_AddReconfTransChInfoList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24)) {
                IeDL_CommonTransChInfo_r4 localOptionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                localOptionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = localOptionaldl_CommonTransChInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25)) {
                IeDL_DeletedTransChInfoList_r7 localOptionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r7();
                localOptionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_DeletedTransChInfoList = localOptionaldl_DeletedTransChInfoList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26)) {
                IeDL_AddReconfTransChInfoList_r9 localOptionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r9();
                localOptionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = localOptionaldl_AddReconfTransChInfoList;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27)) {
                IeFrequencyInfo localOptionalfrequencyInfo = new IeFrequencyInfo();
                localOptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = localOptionalfrequencyInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28)) {
                IeMulti_frequencyInfo_LCR_r7 localOptionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                localOptionalmulti_frequencyInfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = localOptionalmulti_frequencyInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29)) {
                IeDTX_DRX_TimingInfo_r7 localOptionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                localOptionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = localOptionaldtx_drx_TimingInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30)) {
                IeDTX_DRX_Info_r7 localOptionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
                localOptionaldtx_drx_Info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = localOptionaldtx_drx_Info;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31)) {
                IeHS_SCCH_LessInfo_r7 localOptionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                localOptionalhs_scch_LessInfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = localOptionalhs_scch_LessInfo;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32)) {
                IeMIMO_Parameters_r9 localOptionalmimoParameters = new IeMIMO_Parameters_r9();
                localOptionalmimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = localOptionalmimoParameters;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33)) {
                IeMaxAllowedUL_TX_Power localOptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                localOptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = localOptionalmaxAllowedUL_TX_Power;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34)) {
                IeUL_DPCH_Info_r7 localOptionalul_DPCH_Info = new IeUL_DPCH_Info_r7();
                localOptionalul_DPCH_Info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = localOptionalul_DPCH_Info;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35)) {
                IeUL_EDCH_Information_r9 localOptionalul_EDCH_Information = new IeUL_EDCH_Information_r9();
                localOptionalul_EDCH_Information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = localOptionalul_EDCH_Information;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36)) {
                IeUL_SecondaryCellInfoFDD localOptionalul_SecondaryCellInfoFDD = new IeUL_SecondaryCellInfoFDD();
                localOptionalul_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = localOptionalul_SecondaryCellInfoFDD;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37)) {
                IeUL_MulticarrierEDCHInfo_TDD128 localOptionalul_MulticarrierEDCHInfo_TDD128 = new IeUL_MulticarrierEDCHInfo_TDD128();
                localOptionalul_MulticarrierEDCHInfo_TDD128.Decode(frame, cursor, context);
                this.Optionalul_MulticarrierEDCHInfo_TDD128 = localOptionalul_MulticarrierEDCHInfo_TDD128;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38)) {
                IeDL_HSPDSCH_Information_r9 localOptionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r9();
                localOptionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = localOptionaldl_HSPDSCH_Information;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39)) {
                IeDL_CommonInformation_r10 localOptionaldl_CommonInformation = new IeDL_CommonInformation_r10();
                localOptionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = localOptionaldl_CommonInformation;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40)) {
                IeDL_InformationPerRL_List_r8 localOptionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r8();
                localOptionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = localOptionaldl_InformationPerRL_List;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41)) {
                IeDL_SecondaryCellInfoFDD_r10 localOptionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r10();
                localOptionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = localOptionaldl_SecondaryCellInfoFDD;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42)) {
                IeAdditionalDLSecCellInfoListFDD localOptionaladditionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD();
                localOptionaladditionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
                this.OptionaladditionalDLSecCellInfoListFDD = localOptionaladditionalDLSecCellInfoListFDD;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(43)) {
                IeControlChannelDRXInfo_TDD128_r8 localOptionalcontrolChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                localOptionalcontrolChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = localOptionalcontrolChannelDRXInfo_TDD128;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(44)) {
                IeSPS_Information_TDD128_r8 localOptionalsps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                localOptionalsps_Information_TDD128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = localOptionalsps_Information_TDD128;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(45)) {
                IeMU_MIMO_Info_TDD128 localOptionalmu_MIMO_Info_TDD128 = new IeMU_MIMO_Info_TDD128();
                localOptionalmu_MIMO_Info_TDD128.Decode(frame, cursor, context);
                this.Optionalmu_MIMO_Info_TDD128 = localOptionalmu_MIMO_Info_TDD128;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(46)) {
                int locOptionalmbms_PL_ServiceRestrictInfo = 0;
                this.Optionalmbms_PL_ServiceRestrictInfo = new MBMS_PL_ServiceRestrictInfo_r6?(((MBMS_PL_ServiceRestrictInfo_r6)(locOptionalmbms_PL_ServiceRestrictInfo)));
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(47)) {
                IeCellDCHMeasOccasionInfo_TDD128_r9 localOptionalcellDCHMeasOccasionInfo_TDD128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                localOptionalcellDCHMeasOccasionInfo_TDD128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = localOptionalcellDCHMeasOccasionInfo_TDD128;
            }
        }
    }
}
