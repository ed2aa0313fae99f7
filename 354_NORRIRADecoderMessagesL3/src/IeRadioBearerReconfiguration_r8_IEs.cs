using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_r8_IEs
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
        public IeDefaultConfigForCellFACH Optionaldummy { get; internal set; }
        public byte _choice_2 { get; internal set; }

        public Tagcomplete Optionalcomplete { get; internal set; }
        public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }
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
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 33);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 integrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
                integrityProtectionModeInfo.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = integrityProtectionModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 cipheringModeInfo = new IeCipheringModeInfo_r7();
                cipheringModeInfo.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = cipheringModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                OptionalactivationTime = activationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                uint choice;
                choice = 0;
                OptionaldelayRestrictionFlag = (DelayRestrictionFlag)choice;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI new_U_RNTI = new IeU_RNTI();
                new_U_RNTI.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = new_U_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI new_C_RNTI = new IeC_RNTI();
                new_C_RNTI.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = new_C_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI new_DSCH_RNTI = new IeDSCH_RNTI();
                new_DSCH_RNTI.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = new_DSCH_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI new_H_RNTI = new IeH_RNTI();
                new_H_RNTI.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = new_H_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI newPrimary_E_RNTI = new IeE_RNTI();
                newPrimary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = newPrimary_E_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI newSecondary_E_RNTI = new IeE_RNTI();
                newSecondary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = newSecondary_E_RNTI;
            }
            uint choice0;
            choice0 = (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            rrc_StateIndicator = (RRC_StateIndicator)choice0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                uint choice;
                choice = 0;
                OptionalueMobilityStateIndicator = (High_MobilityDetected)choice;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = utran_DRX_CycleLengthCoeff;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeCN_InformationInfo_r6 cn_InformationInfo = new IeCN_InformationInfo_r6();
                cn_InformationInfo.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = cn_InformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity ura_Identity = new IeURA_Identity();
                ura_Identity.Decode(frame, cursor, context);
                Optionalura_Identity = ura_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                OptionalsupportForChangeOfUE_Capability = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDummyIE responseToChangeOfUE_Capability = new IeDummyIE();
                responseToChangeOfUE_Capability.Decode(frame, cursor, context);
                OptionalresponseToChangeOfUE_Capability = responseToChangeOfUE_Capability;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDefaultConfigForCellFACH dummy = new IeDefaultConfigForCellFACH();
                dummy.Decode(frame, cursor, context);
                Optionaldummy = dummy;
            }
            _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case 0:      // complete
                    Tagcomplete complete = new Tagcomplete();
                    complete.Decode(frame, cursor, context);
                    Optionalcomplete = complete;
                    break;
                
                case 1:      // preconfiguration
                    Tagpreconfiguration preconfiguration = new Tagpreconfiguration();
                    preconfiguration.Decode(frame, cursor, context);
                    Optionalpreconfiguration = preconfiguration;
                    break;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeFrequencyInfo frequencyInfo = new IeFrequencyInfo();
                frequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = frequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeMulti_frequencyInfo_LCR_r7 multi_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                multi_frequencyInfo.Decode(frame, cursor, context);
                Optionalmulti_frequencyInfo = multi_frequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeDTX_DRX_TimingInfo_r7 dtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
                dtx_drx_TimingInfo.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = dtx_drx_TimingInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeDTX_DRX_Info_r7 dtx_drx_Info = new IeDTX_DRX_Info_r7();
                dtx_drx_Info.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = dtx_drx_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeHS_SCCH_LessInfo_r7 hs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
                hs_scch_LessInfo.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = hs_scch_LessInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeMIMO_Parameters_r8 mimoParameters = new IeMIMO_Parameters_r8();
                mimoParameters.Decode(frame, cursor, context);
                OptionalmimoParameters = mimoParameters;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                maxAllowedUL_TX_Power.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = maxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeUL_DPCH_Info_r7 ul_DPCH_Info = new IeUL_DPCH_Info_r7();
                ul_DPCH_Info.Decode(frame, cursor, context);
                Optionalul_DPCH_Info = ul_DPCH_Info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeUL_EDCH_Information_r8 ul_EDCH_Information = new IeUL_EDCH_Information_r8();
                ul_EDCH_Information.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = ul_EDCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeDL_HSPDSCH_Information_r8 dl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r8();
                dl_HSPDSCH_Information.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = dl_HSPDSCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeDL_CommonInformation_r8 dl_CommonInformation = new IeDL_CommonInformation_r8();
                dl_CommonInformation.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = dl_CommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeDL_InformationPerRL_List_r8 dl_InformationPerRL_List = new IeDL_InformationPerRL_List_r8();
                dl_InformationPerRL_List.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = dl_InformationPerRL_List;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeDL_SecondaryCellInfoFDD dl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD();
                dl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = dl_SecondaryCellInfoFDD;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeControlChannelDRXInfo_TDD128_r8 controlChannelDRXInfo_TDD128 = new IeControlChannelDRXInfo_TDD128_r8();
                controlChannelDRXInfo_TDD128.Decode(frame, cursor, context);
                OptionalcontrolChannelDRXInfo_TDD128 = controlChannelDRXInfo_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeSPS_Information_TDD128_r8 sps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
                sps_Information_TDD128.Decode(frame, cursor, context);
                Optionalsps_Information_TDD128 = sps_Information_TDD128;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                uint choice;
                choice = 0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)choice;
            }
        }

        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }
            public IeRAB_InformationReconfigList_r8 Optionalrab_InformationReconfigList { get; internal set; }
            public IeRAB_InformationMBMSPtpList Optionalrab_InformationMBMSPtpList { get; internal set; }
            public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList { get; internal set; }
            public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList { get; internal set; }
            public IeRB_PDCPContextRelocationList Optionalrb_PDCPContextRelocationList { get; internal set; }
            public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }
            public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
            public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }
            public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }
            public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
            public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }
            public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 12);
                BitmapOfOptionalFlagscomplete = bitmapOfOptionalFlagscomplete;
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_InformationReconfigList_r8 rab_InformationReconfigList = new IeRAB_InformationReconfigList_r8();
                    rab_InformationReconfigList.Decode(frame, cursor, context);
                    Optionalrab_InformationReconfigList = rab_InformationReconfigList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    IeRAB_InformationMBMSPtpList rab_InformationMBMSPtpList = new IeRAB_InformationMBMSPtpList();
                    rab_InformationMBMSPtpList.Decode(frame, cursor, context);
                    Optionalrab_InformationMBMSPtpList = rab_InformationMBMSPtpList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    IeRB_InformationReconfigList_r8 rb_InformationReconfigList = new IeRB_InformationReconfigList_r8();
                    rb_InformationReconfigList.Decode(frame, cursor, context);
                    Optionalrb_InformationReconfigList = rb_InformationReconfigList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    IeRB_InformationAffectedList_r8 rb_InformationAffectedList = new IeRB_InformationAffectedList_r8();
                    rb_InformationAffectedList.Decode(frame, cursor, context);
                    Optionalrb_InformationAffectedList = rb_InformationAffectedList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(4))
                {
                    IeRB_PDCPContextRelocationList rb_PDCPContextRelocationList = new IeRB_PDCPContextRelocationList();
                    rb_PDCPContextRelocationList.Decode(frame, cursor, context);
                    Optionalrb_PDCPContextRelocationList = rb_PDCPContextRelocationList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(5))
                {
                    uint choice;
                    choice = (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)choice;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(6))
                {
                    IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                    ul_CommonTransChInfo.Decode(frame, cursor, context);
                    Optionalul_CommonTransChInfo = ul_CommonTransChInfo;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(7))
                {
                    IeUL_DeletedTransChInfoList_r6 ul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList_r6();
                    ul_deletedTransChInfoList.Decode(frame, cursor, context);
                    Optionalul_deletedTransChInfoList = ul_deletedTransChInfoList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(8))
                {
                    IeUL_AddReconfTransChInfoList_r8 ul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
                    ul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                    Optionalul_AddReconfTransChInfoList = ul_AddReconfTransChInfoList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(9))
                {
                    IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                    dl_CommonTransChInfo.Decode(frame, cursor, context);
                    Optionaldl_CommonTransChInfo = dl_CommonTransChInfo;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(10))
                {
                    IeDL_DeletedTransChInfoList_r7 dl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r7();
                    dl_DeletedTransChInfoList.Decode(frame, cursor, context);
                    Optionaldl_DeletedTransChInfoList = dl_DeletedTransChInfoList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(11))
                {
                    IeDL_AddReconfTransChInfoList_r7 dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r7();
                    dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                    Optionaldl_AddReconfTransChInfoList = dl_AddReconfTransChInfoList;
                }
            }
        }

        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagpreconfiguration
        {
            public byte _choice_4 { get; internal set; }
            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }
            public TagdefaultConfig OptionaldefaultConfig { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_4)
                {
                    case 0:      // predefinedConfigIdentity
                        IePredefinedConfigIdentity predefinedConfigIdentity = new IePredefinedConfigIdentity();
                        predefinedConfigIdentity.Decode(frame, cursor, context);
                        OptionalpredefinedConfigIdentity = predefinedConfigIdentity;
                        break;
                    
                    case 1:      // defaultConfig
                        TagdefaultConfig defaultConfig = new TagdefaultConfig();
                        defaultConfig.Decode(frame, cursor, context);
                        OptionaldefaultConfig = defaultConfig;
                        break;
                }
            }
        
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultConfig
            {
                public DefaultConfigMode defaultConfigMode { get; internal set; }
                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint choice;
                    choice = (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    defaultConfigMode = (DefaultConfigMode)choice;
                    IeDefaultConfigIdentity_r6 defaultConfigIdentity = new IeDefaultConfigIdentity_r6();
                    defaultConfigIdentity.Decode(frame, cursor, context);
                    this.defaultConfigIdentity = defaultConfigIdentity;
                }
            }
        }
    }
}
