using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionSetup_r8_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;} 
        public IeActivationTime OptionalactivationTime{get; internal set;} 
        public IeU_RNTI new_U_RNTI{get; internal set;} 
        public IeC_RNTI Optionalnew_c_RNTI{get; internal set;} 
        public IeH_RNTI Optionalnew_H_RNTI{get; internal set;} 
        public IeE_RNTI OptionalnewPrimary_E_RNTI{get; internal set;} 
        public IeE_RNTI OptionalnewSecondary_E_RNTI{get; internal set;} 
        public RRC_StateIndicator rrc_StateIndicator{get; internal set;} 
        public IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_DRX_CycleLengthCoeff{get; internal set;} 
        public IeCapabilityUpdateRequirement_r8 OptionalcapabilityUpdateRequirement{get; internal set;} 
        public byte supportForChangeOfUE_Capability{get; internal set;} 
        public IeDefaultConfigForCellFACH Optionaldummy{get; internal set;} 
        public byte _choice_2{get; internal set;} 
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete{get; internal set;} 
            public IeSRB_InformationSetupList2_r8 srb_InformationSetupList{get; internal set;} 
            public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo{get; internal set;} 
            public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList{get; internal set;} 
            public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo{get; internal set;} 
            public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList{get; internal set;} 
            public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmap_of_optional_flags_complete = new IeAsn1OptionalBitmap();
                bitmap_of_optional_flags_complete.Decode(frame,cursor,context,4);
                BitmapOfOptionalFlagscomplete = bitmap_of_optional_flags_complete;
                IeSRB_InformationSetupList2_r8 srb_information_setup_list = new IeSRB_InformationSetupList2_r8();
                srb_information_setup_list.Decode(frame,cursor,context);
                srb_InformationSetupList = srb_information_setup_list;
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeUL_CommonTransChInfo_r4 ul_common_trans_ch_info = new IeUL_CommonTransChInfo_r4();
                    ul_common_trans_ch_info.Decode(frame,cursor,context);
                    Optionalul_CommonTransChInfo = ul_common_trans_ch_info;
                } // if
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    IeUL_AddReconfTransChInfoList_r8 ul_add_reconf_trans_ch_info_list = new IeUL_AddReconfTransChInfoList_r8();
                    ul_add_reconf_trans_ch_info_list.Decode(frame,cursor,context);
                    Optionalul_AddReconfTransChInfoList = ul_add_reconf_trans_ch_info_list;
                } // if
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    IeDL_CommonTransChInfo_r4 dl_common_trans_ch_info = new IeDL_CommonTransChInfo_r4();
                    dl_common_trans_ch_info.Decode(frame,cursor,context);
                    Optionaldl_CommonTransChInfo = dl_common_trans_ch_info;
                } // if
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    IeDL_AddReconfTransChInfoList_r7 dl_add_reconf_trans_ch_info_list = new IeDL_AddReconfTransChInfoList_r7();
                    dl_add_reconf_trans_ch_info_list.Decode(frame,cursor,context);
                    Optionaldl_AddReconfTransChInfoList = dl_add_reconf_trans_ch_info_list;
                } // if
            }
        }
        public Tagcomplete Optionalcomplete{get; internal set;} 
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagpreconfiguration
        {
            public byte _choice_4{get; internal set;} 
            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity{get; internal set;} 
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultConfig
            {
                public DefaultConfigMode defaultConfigMode{get; internal set;} 
                public IeDefaultConfigIdentity_r6 defaultConfigIdentity{get; internal set;} 
                public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
                {
                    uint defaultConfigMode_uint_value = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                    defaultConfigMode = (DefaultConfigMode)defaultConfigMode_uint_value;
                    IeDefaultConfigIdentity_r6 default_config_identity = new IeDefaultConfigIdentity_r6();
                    default_config_identity.Decode(frame,cursor,context);
                    defaultConfigIdentity = default_config_identity;
                }
            }
            public TagdefaultConfig OptionaldefaultConfig{get; internal set;} 
            public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                switch (_choice_4)
                {
                    case 0:
                        IePredefinedConfigIdentity predefined_config_identity = new IePredefinedConfigIdentity();
                        predefined_config_identity.Decode(frame,cursor,context);
                        OptionalpredefinedConfigIdentity = predefined_config_identity;
                        break;
                    case 1:
                        TagdefaultConfig default_config = new TagdefaultConfig();
                        default_config.Decode(frame,cursor,context);
                        OptionaldefaultConfig = default_config;
                        break;
                }
            }
        }
        public Tagpreconfiguration Optionalpreconfiguration{get; internal set;} 
        public IeFrequencyInfo OptionalfrequencyInfo{get; internal set;} 
        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo{get; internal set;} 
        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo{get; internal set;} 
        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info{get; internal set;} 
        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo{get; internal set;} 
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power{get; internal set;} 
        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info{get; internal set;} 
        public IeUL_EDCH_Information_r8 Optionalul_EDCH_Information{get; internal set;} 
        public IeDL_HSPDSCH_Information_r8 Optionaldl_HSPDSCH_Information{get; internal set;} 
        public IeDL_CommonInformation_r8 Optionaldl_CommonInformation{get; internal set;} 
        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List{get; internal set;} 
        public IeDL_SecondaryCellInfoFDD Optionaldl_SecondaryCellInfoFDD{get; internal set;} 
        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128{get; internal set;} 
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap_of_optional_flags = new IeAsn1OptionalBitmap();
            bitmap_of_optional_flags.Decode(frame,cursor,context,20);
            BitmapOfOptionalFlags = bitmap_of_optional_flags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeActivationTime activation_time = new IeActivationTime();
                activation_time.Decode(frame,cursor,context);
                OptionalactivationTime = activation_time;
            } // if
            IeU_RNTI new_u_rnti = new IeU_RNTI();
            new_u_rnti.Decode(frame,cursor,context);
            new_U_RNTI = new_u_rnti;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeC_RNTI new_c_rnti = new IeC_RNTI();
                new_c_rnti.Decode(frame,cursor,context);
                Optionalnew_c_RNTI = new_c_rnti;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeH_RNTI newH_rnti = new IeH_RNTI();
                newH_rnti.Decode(frame,cursor,context);
                Optionalnew_H_RNTI = newH_rnti;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeE_RNTI new_primary_e_rnti = new IeE_RNTI();
                new_primary_e_rnti.Decode(frame,cursor,context);
                OptionalnewPrimary_E_RNTI = new_primary_e_rnti;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeE_RNTI new_secondary_e_rnti = new IeE_RNTI();
                new_secondary_e_rnti.Decode(frame,cursor,context);
                OptionalnewSecondary_E_RNTI = new_secondary_e_rnti;
            } // if
            uint rrc_state_indicator_uint_value = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
            rrc_StateIndicator = (RRC_StateIndicator)rrc_state_indicator_uint_value;
            IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_drx_cycle_length_coefficient = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
            utran_drx_cycle_length_coefficient.Decode(frame,cursor,context);
            utran_DRX_CycleLengthCoeff = utran_drx_cycle_length_coefficient;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeCapabilityUpdateRequirement_r8 capability_update_requirement = new IeCapabilityUpdateRequirement_r8();
                capability_update_requirement.Decode(frame,cursor,context);
                OptionalcapabilityUpdateRequirement = capability_update_requirement;
            } // if
            supportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDefaultConfigForCellFACH dummy = new IeDefaultConfigForCellFACH();
                dummy.Decode(frame,cursor,context);
                Optionaldummy = dummy;
            } // if
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            switch (_choice_2)
            {
                case 0:
                    Tagcomplete complete = new Tagcomplete();
                    complete.Decode(frame,cursor,context);
                    Optionalcomplete = complete;
                    break;
                case 1:
                    Tagpreconfiguration preconfiguration = new Tagpreconfiguration();
                    preconfiguration.Decode(frame,cursor,context);
                    Optionalpreconfiguration = preconfiguration;
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeFrequencyInfo frequency_info = new IeFrequencyInfo();
                frequency_info.Decode(frame,cursor,context);
                OptionalfrequencyInfo = frequency_info;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeMulti_frequencyInfo_LCR_r7 multi_frequency_info = new IeMulti_frequencyInfo_LCR_r7();
                multi_frequency_info.Decode(frame,cursor,context);
                Optionalmulti_frequencyInfo = multi_frequency_info;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeDTX_DRX_TimingInfo_r7 dtx_drx_timing_info = new IeDTX_DRX_TimingInfo_r7();
                dtx_drx_timing_info.Decode(frame,cursor,context);
                Optionaldtx_drx_TimingInfo = dtx_drx_timing_info;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeDTX_DRX_Info_r7 dtx_drx_info = new IeDTX_DRX_Info_r7();
                dtx_drx_info.Decode(frame,cursor,context);
                Optionaldtx_drx_Info = dtx_drx_info;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeHS_SCCH_LessInfo_r7 hs_scch_less_info = new IeHS_SCCH_LessInfo_r7();
                hs_scch_less_info.Decode(frame,cursor,context);
                Optionalhs_scch_LessInfo = hs_scch_less_info;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeMaxAllowedUL_TX_Power max_allowed_ul_tx_power = new IeMaxAllowedUL_TX_Power();
                max_allowed_ul_tx_power.Decode(frame,cursor,context);
                OptionalmaxAllowedUL_TX_Power = max_allowed_ul_tx_power;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeUL_DPCH_Info_r7 ul_dpch_info = new IeUL_DPCH_Info_r7();
                ul_dpch_info.Decode(frame,cursor,context);
                Optionalul_DPCH_Info = ul_dpch_info;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeUL_EDCH_Information_r8 ul_edch_information = new IeUL_EDCH_Information_r8();
                ul_edch_information.Decode(frame,cursor,context);
                Optionalul_EDCH_Information = ul_edch_information;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDL_HSPDSCH_Information_r8 dl_hspdsch_information = new IeDL_HSPDSCH_Information_r8();
                dl_hspdsch_information.Decode(frame,cursor,context);
                Optionaldl_HSPDSCH_Information = dl_hspdsch_information;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_CommonInformation_r8 dl_common_information = new IeDL_CommonInformation_r8();
                dl_common_information.Decode(frame,cursor,context);
                Optionaldl_CommonInformation = dl_common_information;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeDL_InformationPerRL_List_r8 dl_information_per_rl_list = new IeDL_InformationPerRL_List_r8();
                dl_information_per_rl_list.Decode(frame,cursor,context);
                Optionaldl_InformationPerRL_List = dl_information_per_rl_list;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_SecondaryCellInfoFDD dl_secondary_cell_info_fdd = new IeDL_SecondaryCellInfoFDD();
                dl_secondary_cell_info_fdd.Decode(frame,cursor,context);
                Optionaldl_SecondaryCellInfoFDD = dl_secondary_cell_info_fdd;
            } // if
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeSPS_Information_TDD128_r8 sps_information_tdd128 = new IeSPS_Information_TDD128_r8();
                sps_information_tdd128.Decode(frame,cursor,context);
                Optionalsps_Information_TDD128 = sps_information_tdd128;
            } // if
        }
    }
}
