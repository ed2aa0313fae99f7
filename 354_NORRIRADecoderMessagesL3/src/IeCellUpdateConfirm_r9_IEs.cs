using System;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCellUpdateConfirm_r9_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }

        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo
        { get; internal set; }

        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo
        { get; internal set; }

        public IeActivationTime OptionalactivationTime
        { get; internal set; }

        public IeU_RNTI Optionalnew_U_RNTI
        { get; internal set; }

        public IeC_RNTI Optionalnew_C_RNTI
        { get; internal set; }

        public IeDSCH_RNTI Optionalnew_DSCH_RNTI
        { get; internal set; }

        public IeH_RNTI Optionalnew_H_RNTI
        { get; internal set; }

        public IeE_RNTI OptionalnewPrimary_E_RNTI
        { get; internal set; }

        public IeE_RNTI OptionalnewSecondary_E_RNTI
        { get; internal set; }

        public RRC_StateIndicator rrc_StateIndicator
        { get; internal set; }

        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff
        { get; internal set; }

        public IeWaitTime OptionalwaitTime
        { get; internal set; }

        public Byte rlc_Re_establishIndicatorRb2_3or4
        { get; internal set; }

        public Byte rlc_Re_establishIndicatorRb5orAbove
        { get; internal set; }

        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo
        { get; internal set; }

        public IeURA_Identity Optionalura_Identity
        { get; internal set; }

        public Nullable<Byte> OptionalsupportForChangeOfUE_Capability
        { get; internal set; }

        public IeDefaultConfigForCellFACH Optionaldummy
        { get; internal set; }

        public IeRAB_InformationSetup_r8 Optionalrab_InformationSetup
        { get; internal set; }

        public IeRB_InformationReleaseList Optionalrb_InformationReleaseList
        { get; internal set; }

        public IeRB_InformationReconfigList_r8 Optionalrb_InformationReconfigList
        { get; internal set; }

        public IeRB_InformationAffectedList_r8 Optionalrb_InformationAffectedList
        { get; internal set; }

        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo
        { get; internal set; }

        public Nullable<PDCP_ROHC_TargetMode> Optionalpdcp_ROHC_TargetMode
        { get; internal set; }

        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo
        { get; internal set; }

        public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList
        { get; internal set; }

        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList
        { get; internal set; }

        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo
        { get; internal set; }

        public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList
        { get; internal set; }

        public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList
        { get; internal set; }

        public IeFrequencyInfo OptionalfrequencyInfo
        { get; internal set; }

        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo
        { get; internal set; }

        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo
        { get; internal set; }

        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info
        { get; internal set; }

        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo
        { get; internal set; }

        public IeMIMO_Parameters_r9 OptionalmimoParameters
        { get; internal set; }

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
        { get; internal set; }

        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info
        { get; internal set; }

        public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information
        { get; internal set; }

        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD
        { get; internal set; }

        public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information
        { get; internal set; }

        public IeDL_CommonInformation_r8 Optionaldl_CommonInformation
        { get; internal set; }

        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List
        { get; internal set; }

        public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD
        { get; internal set; }

        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128
        { get; internal set; }

        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128
        { get; internal set; }

        public Nullable<MBMS_PL_ServiceRestrictInfo_r6> Optionalmbms_PL_ServiceRestrictInfo
        { get; internal set; }

        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128
        { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapofoptionalflags = new IeAsn1OptionalBitmap();
            bitmapofoptionalflags.Decode(frame, cursor, context, 45);
            this.BitmapOfOptionalFlags = bitmapofoptionalflags;

            IeIntegrityProtectionModeInfo_r7 optionalintegrityprotectionmodeinfo;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                optionalintegrityprotectionmodeinfo = new IeIntegrityProtectionModeInfo_r7();
                optionalintegrityprotectionmodeinfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = optionalintegrityprotectionmodeinfo;
            }

            IeCipheringModeInfo_r7 optionalcipheringmodeinfo;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                optionalcipheringmodeinfo = new IeCipheringModeInfo_r7();
                optionalcipheringmodeinfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = optionalcipheringmodeinfo;
            }

            IeActivationTime optionalactivationtime;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                optionalactivationtime = new IeActivationTime();
                optionalactivationtime.Decode(frame, cursor, context);
                this.OptionalactivationTime = optionalactivationtime;
            }

            IeU_RNTI optionalnew_U_RNTI;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                optionalnew_U_RNTI = new IeU_RNTI();
                optionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = optionalnew_U_RNTI;
            }

            IeC_RNTI optionalnew_C_RNTI;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                optionalnew_C_RNTI = new IeC_RNTI();
                optionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = optionalnew_C_RNTI;
            }

            IeDSCH_RNTI optionalnew_DSCH_RNTI;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = optionalnew_DSCH_RNTI;
            }

            IeH_RNTI optionalnew_H_RNTI;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                optionalnew_H_RNTI = new IeH_RNTI();
                optionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = optionalnew_H_RNTI;
            }

            IeE_RNTI optionalnewPrimary_E_RNTI;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                optionalnewPrimary_E_RNTI = new IeE_RNTI();
                optionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = optionalnewPrimary_E_RNTI;
            }

            IeE_RNTI optionalnewSecondary_E_RNTI;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                optionalnewSecondary_E_RNTI = new IeE_RNTI();
                optionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = optionalnewSecondary_E_RNTI;
            }

            Int32 _rrc_stateindicator_enum = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator)_rrc_stateindicator_enum;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 optionalutran_drx_cyclelengthcoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                optionalutran_drx_cyclelengthcoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = optionalutran_drx_cyclelengthcoeff;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeWaitTime optionalwaittime = new IeWaitTime();
                optionalwaittime.Decode(frame, cursor, context);
                this.OptionalwaitTime = optionalwaittime;
            }

            this.rlc_Re_establishIndicatorRb2_3or4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.rlc_Re_establishIndicatorRb5orAbove = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeCN_InformationInfo_r6 optionalcn_informationinfo = new IeCN_InformationInfo_r6();
                optionalcn_informationinfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = optionalcn_informationinfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeURA_Identity optionalura_identity = new IeURA_Identity();
                optionalura_identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = optionalura_identity;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                this.OptionalsupportForChangeOfUE_Capability = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeDefaultConfigForCellFACH optionaldummy = new IeDefaultConfigForCellFACH();
                optionaldummy.Decode(frame, cursor, context);
                this.Optionaldummy = optionaldummy;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeRAB_InformationSetup_r8 optionalrab_informationsetup = new IeRAB_InformationSetup_r8();
                optionalrab_informationsetup.Decode(frame, cursor, context);
                this.Optionalrab_InformationSetup = optionalrab_informationsetup;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeRB_InformationReleaseList optionalrb_informationreleaselist = new IeRB_InformationReleaseList();
                optionalrb_informationreleaselist.Decode(frame, cursor, context);
                this.Optionalrb_InformationReleaseList = optionalrb_informationreleaselist;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeRB_InformationReconfigList_r8 optionalrb_informationreconfiglist = new IeRB_InformationReconfigList_r8();
                optionalrb_informationreconfiglist.Decode(frame, cursor, context);
                this.Optionalrb_InformationReconfigList = optionalrb_informationreconfiglist;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeRB_InformationAffectedList_r8 optionalrb_informationaffectedlist = new IeRB_InformationAffectedList_r8();
                optionalrb_informationaffectedlist.Decode(frame, cursor, context);
                this.Optionalrb_InformationAffectedList = optionalrb_informationaffectedlist;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeDL_CounterSynchronisationInfo_r5 optionaldl_countersynchronisationinfo = new IeDL_CounterSynchronisationInfo_r5();
                optionaldl_countersynchronisationinfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = optionaldl_countersynchronisationinfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                Int32 _optionalpdcp_rohc_targetmode_enum = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)_optionalpdcp_rohc_targetmode_enum;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeUL_CommonTransChInfo_r4 optionalul_commontranschinfo = new IeUL_CommonTransChInfo_r4();
                optionalul_commontranschinfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = optionalul_commontranschinfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeUL_DeletedTransChInfoList_r6 optionalul_deletedtranschinfolist = new IeUL_DeletedTransChInfoList_r6();
                optionalul_deletedtranschinfolist.Decode(frame, cursor, context);
                this.Optionalul_deletedTransChInfoList = optionalul_deletedtranschinfolist;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeUL_AddReconfTransChInfoList_r8 optionalul_addreconftranschinfolist = new IeUL_AddReconfTransChInfoList_r8();
                optionalul_addreconftranschinfolist.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = optionalul_addreconftranschinfolist;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeDL_CommonTransChInfo_r4 optionaldl_commontranschinfo = new IeDL_CommonTransChInfo_r4();
                optionaldl_commontranschinfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = optionaldl_commontranschinfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeDL_DeletedTransChInfoList_r7 optionaldl_deletedtranschinfolist = new IeDL_DeletedTransChInfoList_r7();
                optionaldl_deletedtranschinfolist.Decode(frame, cursor, context);
                this.Optionaldl_DeletedTransChInfoList = optionaldl_deletedtranschinfolist;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeDL_AddReconfTransChInfoList_r9 optionaldl_addreconftranschinfolist = new IeDL_AddReconfTransChInfoList_r9();
                optionaldl_addreconftranschinfolist.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = optionaldl_addreconftranschinfolist;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeFrequencyInfo optionalfrequencyinfo = new IeFrequencyInfo();
                optionalfrequencyinfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = optionalfrequencyinfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                IeMulti_frequencyInfo_LCR_r7 optionalmulti_frequencyinfo = new IeMulti_frequencyInfo_LCR_r7();
                optionalmulti_frequencyinfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = optionalmulti_frequencyinfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                IeDTX_DRX_TimingInfo_r7 optionaldtx_drx_timinginfo = new IeDTX_DRX_TimingInfo_r7();
                optionaldtx_drx_timinginfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = optionaldtx_drx_timinginfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                IeDTX_DRX_Info_r7 optionaldtx_drx_info = new IeDTX_DRX_Info_r7();
                optionaldtx_drx_info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = optionaldtx_drx_info;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                IeHS_SCCH_LessInfo_r7 optionalhs_scch_lessinfo = new IeHS_SCCH_LessInfo_r7();
                optionalhs_scch_lessinfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = optionalhs_scch_lessinfo;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                IeMIMO_Parameters_r9 optionalmimoparameters = new IeMIMO_Parameters_r9();
                optionalmimoparameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = optionalmimoparameters;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                IeMaxAllowedUL_TX_Power optionalmaxallowedul_tx_power = new IeMaxAllowedUL_TX_Power();
                optionalmaxallowedul_tx_power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = optionalmaxallowedul_tx_power;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
            {
                IeUL_DPCH_Info_r7 optionalul_dpch_info = new IeUL_DPCH_Info_r7();
                optionalul_dpch_info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = optionalul_dpch_info;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(35))
            {
                IeUL_EDCH_Information_r9 optionalul_edch_information = new IeUL_EDCH_Information_r9();
                optionalul_edch_information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = optionalul_edch_information;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(36))
            {
                IeUL_SecondaryCellInfoFDD optionalul_secondarycellinfofdd = new IeUL_SecondaryCellInfoFDD();
                optionalul_secondarycellinfofdd.Decode(frame, cursor, context);
                this.Optionalul_SecondaryCellInfoFDD = optionalul_secondarycellinfofdd;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(37))
            {
                IeDL_HSPDSCH_Information_r9 optionaldl_hspdsch_information = new IeDL_HSPDSCH_Information_r9();
                optionaldl_hspdsch_information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = optionaldl_hspdsch_information;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(38))
            {
                IeDL_CommonInformation_r8 optionaldl_commoninformation = new IeDL_CommonInformation_r8();
                optionaldl_commoninformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = optionaldl_commoninformation;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(39))
            {
                IeDL_InformationPerRL_List_r8 optionaldl_informationperrl_list = new IeDL_InformationPerRL_List_r8();
                optionaldl_informationperrl_list.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = optionaldl_informationperrl_list;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(40))
            {
                IeDL_SecondaryCellInfoFDD_r9 optionaldl_secondarycellinfofdd = new IeDL_SecondaryCellInfoFDD_r9();
                optionaldl_secondarycellinfofdd.Decode(frame, cursor, context);
                this.Optionaldl_SecondaryCellInfoFDD = optionaldl_secondarycellinfofdd;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(41))
            {
                IeControlChannelDRXInfo_TDD128_r8 optionalcontrolchanneldrxinfo_tdd128 = new IeControlChannelDRXInfo_TDD128_r8();
                optionalcontrolchanneldrxinfo_tdd128.Decode(frame, cursor, context);
                this.OptionalcontrolChannelDRXInfo_TDD128 = optionalcontrolchanneldrxinfo_tdd128;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(42))
            {
                IeSPS_Information_TDD128_r8 optionalsps_information_tdd128 = new IeSPS_Information_TDD128_r8();
                optionalsps_information_tdd128.Decode(frame, cursor, context);
                this.Optionalsps_Information_TDD128 = optionalsps_information_tdd128;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(43))
            {
                Int32 _optionalmbms_pl_servicerestrictinfo_enum = 0;
                this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)_optionalmbms_pl_servicerestrictinfo_enum;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(44))
            {
                IeCellDCHMeasOccasionInfo_TDD128_r9 optionalcelldchmeasoccasioninfo_tdd128 = new IeCellDCHMeasOccasionInfo_TDD128_r9();
                optionalcelldchmeasoccasioninfo_tdd128.Decode(frame, cursor, context);
                this.OptionalcellDCHMeasOccasionInfo_TDD128 = optionalcelldchmeasoccasioninfo_tdd128;
            }

        }
    }
}
