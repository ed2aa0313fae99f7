using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRadioBearerReconfiguration_r9_IEs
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

        public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH { get; internal set; }

        public byte _choice_2 { get; internal set; }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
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

            public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, 12);
                BitmapOfOptionalFlagscomplete = ieAsn1OptionalBitmap;

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    var ieRAB_InformationReconfigList_r = new IeRAB_InformationReconfigList_r8();
                    ieRAB_InformationReconfigList_r.Decode(frame, cursor, context);
                    Optionalrab_InformationReconfigList = ieRAB_InformationReconfigList_r;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    var ieRAB_InformationMBMSPtpList = new IeRAB_InformationMBMSPtpList();
                    ieRAB_InformationMBMSPtpList.Decode(frame, cursor, context);
                    Optionalrab_InformationMBMSPtpList = ieRAB_InformationMBMSPtpList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    var ieRB_InformationReconfigList_r = new IeRB_InformationReconfigList_r8();
                    ieRB_InformationReconfigList_r.Decode(frame, cursor, context);
                    Optionalrb_InformationReconfigList = ieRB_InformationReconfigList_r;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    var ieRB_InformationAffectedList_r = new IeRB_InformationAffectedList_r8();
                    ieRB_InformationAffectedList_r.Decode(frame, cursor, context);
                    Optionalrb_InformationAffectedList = ieRB_InformationAffectedList_r;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(4))
                {
                    var ieRB_PDCPContextRelocationList = new IeRB_PDCPContextRelocationList();
                    ieRB_PDCPContextRelocationList.Decode(frame, cursor, context);
                    Optionalrb_PDCPContextRelocationList = ieRB_PDCPContextRelocationList;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(5))
                {
                    var num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    Optionalpdcp_ROHC_TargetMode = new PDCP_ROHC_TargetMode?((PDCP_ROHC_TargetMode)num);
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(6))
                {
                    var ieUL_CommonTransChInfo_r = new IeUL_CommonTransChInfo_r4();
                    ieUL_CommonTransChInfo_r.Decode(frame, cursor, context);
                    Optionalul_CommonTransChInfo = ieUL_CommonTransChInfo_r;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(7))
                {
                    var ieUL_DeletedTransChInfoList_r = new IeUL_DeletedTransChInfoList_r6();
                    ieUL_DeletedTransChInfoList_r.Decode(frame, cursor, context);
                    Optionalul_deletedTransChInfoList = ieUL_DeletedTransChInfoList_r;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(8))
                {
                    var ieUL_AddReconfTransChInfoList_r = new IeUL_AddReconfTransChInfoList_r8();
                    ieUL_AddReconfTransChInfoList_r.Decode(frame, cursor, context);
                    Optionalul_AddReconfTransChInfoList = ieUL_AddReconfTransChInfoList_r;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(9))
                {
                    var ieDL_CommonTransChInfo_r = new IeDL_CommonTransChInfo_r4();
                    ieDL_CommonTransChInfo_r.Decode(frame, cursor, context);
                    Optionaldl_CommonTransChInfo = ieDL_CommonTransChInfo_r;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(10))
                {
                    var ieDL_DeletedTransChInfoList_r = new IeDL_DeletedTransChInfoList_r7();
                    ieDL_DeletedTransChInfoList_r.Decode(frame, cursor, context);
                    Optionaldl_DeletedTransChInfoList = ieDL_DeletedTransChInfoList_r;
                }

                if (!BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(11))
                    return;
                var ieDL_AddReconfTransChInfoList_r = new IeDL_AddReconfTransChInfoList_r9();
                ieDL_AddReconfTransChInfoList_r.Decode(frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = ieDL_AddReconfTransChInfoList_r;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagpreconfiguration
        {
            public byte _choice_4 { get; internal set; }

            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

            public IeRadioBearerReconfiguration_r9_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        var identity = new IePredefinedConfigIdentity();
                        identity.Decode(frame, cursor, context);
                        OptionalpredefinedConfigIdentity = identity;
                        break;
                    case 1:
                        var tagdefaultConfig = new IeRadioBearerReconfiguration_r9_IEs.Tagpreconfiguration.TagdefaultConfig();
                        tagdefaultConfig.Decode(frame, cursor, context);
                        OptionaldefaultConfig = tagdefaultConfig;
                        break;
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagdefaultConfig
            {
                public DefaultConfigMode defaultConfigMode { get; internal set; }

                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    defaultConfigMode = (DefaultConfigMode)num;
                    var ieDefaultConfigIdentity_r = new IeDefaultConfigIdentity_r6();
                    ieDefaultConfigIdentity_r.Decode(frame, cursor, context);
                    defaultConfigIdentity = ieDefaultConfigIdentity_r;
                }
            }
        }

        public IeRadioBearerReconfiguration_r9_IEs.Tagcomplete Optionalcomplete { get; internal set; }

        public IeRadioBearerReconfiguration_r9_IEs.Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

        public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }

        public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }

        public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }

        public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }

        public IeDL_CommonInformation_r8 Optionaldl_CommonInformation { get; internal set; }

        public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }

        public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD { get; internal set; }

        public IeControlChannelDRXInfo_TDD128_r8 OptionalcontrolChannelDRXInfo_TDD128 { get; internal set; }

        public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }

        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

        public IeCellDCHMeasOccasionInfo_TDD128_r9 OptionalcellDCHMeasOccasionInfo_TDD128 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 35);
            BitmapOfOptionalFlags = ieAsn1OptionalBitmap;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ieIntegrityProtectionModeInfo_r = new IeIntegrityProtectionModeInfo_r7();
                ieIntegrityProtectionModeInfo_r.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = ieIntegrityProtectionModeInfo_r;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ieCipheringModeInfo_r = new IeCipheringModeInfo_r7();
                ieCipheringModeInfo_r.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = ieCipheringModeInfo_r;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var ieActivationTime = new IeActivationTime();
                ieActivationTime.Decode(frame, cursor, context);
                OptionalactivationTime = ieActivationTime;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var num = 0;
                OptionaldelayRestrictionFlag = new DelayRestrictionFlag?((DelayRestrictionFlag)num);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var ieU_RNTI = new IeU_RNTI();
                ieU_RNTI.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = ieU_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                var ieC_RNTI = new IeC_RNTI();
                ieC_RNTI.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = ieC_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                var ieDSCH_RNTI = new IeDSCH_RNTI();
                ieDSCH_RNTI.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = ieDSCH_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                var ieH_RNTI = new IeH_RNTI();
                ieH_RNTI.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = ieH_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                var ieE_RNTI = new IeE_RNTI();
                ieE_RNTI.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = ieE_RNTI;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                var ieE_RNTI = new IeE_RNTI();
                ieE_RNTI.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = ieE_RNTI;
            }

            var num1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            rrc_StateIndicator = (RRC_StateIndicator)num1;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                var num5 = 0;
                OptionalueMobilityStateIndicator = new High_MobilityDetected?((High_MobilityDetected)num5);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                var lengthCoefficient = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                lengthCoefficient.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = lengthCoefficient;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                var ieCnInformationInfo_r = new IeCN_InformationInfo_r6();
                ieCnInformationInfo_r.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = ieCnInformationInfo_r;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                var ieUraIdentity = new IeURA_Identity();
                ieUraIdentity.Decode(frame, cursor, context);
                Optionalura_Identity = ieUraIdentity;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
                OptionalsupportForChangeOfUE_Capability = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                var ieDummyIe = new IeDummyIE();
                ieDummyIe.Decode(frame, cursor, context);
                OptionalresponseToChangeOfUE_Capability = ieDummyIe;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                var forChCellFach = new IeDefaultConfigForCellFACH();
                forChCellFach.Decode(frame, cursor, context);
                OptionaldefaultConfigForCellFACH = forChCellFach;
            }

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    var tagcomplete = new IeRadioBearerReconfiguration_r9_IEs.Tagcomplete();
                    tagcomplete.Decode(frame, cursor, context);
                    Optionalcomplete = tagcomplete;
                    break;
                case 1:
                    var tagpreconfiguration = new IeRadioBearerReconfiguration_r9_IEs.Tagpreconfiguration();
                    tagpreconfiguration.Decode(frame, cursor, context);
                    Optionalpreconfiguration = tagpreconfiguration;
                    break;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                var ieFrequencyInfo = new IeFrequencyInfo();
                ieFrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = ieFrequencyInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                var ieMultiFrequencyInfoLcrR = new IeMulti_frequencyInfo_LCR_r7();
                ieMultiFrequencyInfoLcrR.Decode(frame, cursor, context);
                Optionalmulti_frequencyInfo = ieMultiFrequencyInfoLcrR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                var ieDtxDrxTimingInfoR = new IeDTX_DRX_TimingInfo_r7();
                ieDtxDrxTimingInfoR.Decode(frame, cursor, context);
                Optionaldtx_drx_TimingInfo = ieDtxDrxTimingInfoR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                var ieDtxDrxInfoR = new IeDTX_DRX_Info_r7();
                ieDtxDrxInfoR.Decode(frame, cursor, context);
                Optionaldtx_drx_Info = ieDtxDrxInfoR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                var ieHsScchLessInfoR = new IeHS_SCCH_LessInfo_r7();
                ieHsScchLessInfoR.Decode(frame, cursor, context);
                Optionalhs_scch_LessInfo = ieHsScchLessInfoR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                var ieMimoParametersR = new IeMIMO_Parameters_r9();
                ieMimoParametersR.Decode(frame, cursor, context);
                OptionalmimoParameters = ieMimoParametersR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                var powerUlTxPower = new IeMaxAllowedUL_TX_Power();
                powerUlTxPower.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = powerUlTxPower;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                var ieUlDpchInfoR7 = new IeUL_DPCH_Info_r7();
                ieUlDpchInfoR7.Decode(frame, cursor, context);
                Optionalul_DPCH_Info = ieUlDpchInfoR7;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                var ieUlEdchInformationR = new IeUL_EDCH_Information_r9();
                ieUlEdchInformationR.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = ieUlEdchInformationR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                var secondaryCellInfoFdd = new IeUL_SecondaryCellInfoFDD();
                secondaryCellInfoFdd.Decode(frame, cursor, context);
                Optionalul_SecondaryCellInfoFDD = secondaryCellInfoFdd;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                var hspdschInformationR = new IeDL_HSPDSCH_Information_r9();
                hspdschInformationR.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = hspdschInformationR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                var dlCommonInformationR = new IeDL_CommonInformation_r8();
                dlCommonInformationR.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = dlCommonInformationR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(29))
            {
                var informationPerRlListR = new IeDL_InformationPerRL_List_r8();
                informationPerRlListR.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = informationPerRlListR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(30))
            {
                var secondaryCellInfoFddR = new IeDL_SecondaryCellInfoFDD_r9();
                secondaryCellInfoFddR.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = secondaryCellInfoFddR;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(31))
            {
                var ieControlChannelDrxInfoTdd = new IeControlChannelDRXInfo_TDD128_r8();
                ieControlChannelDrxInfoTdd.Decode(frame, cursor, context);
                OptionalcontrolChannelDRXInfo_TDD128 = ieControlChannelDrxInfoTdd;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(32))
            {
                var ieSpsInformationTdd = new IeSPS_Information_TDD128_r8();
                ieSpsInformationTdd.Decode(frame, cursor, context);
                Optionalsps_Information_TDD128 = ieSpsInformationTdd;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(33))
            {
                var num6 = 0;
                Optionalmbms_PL_ServiceRestrictInfo = new MBMS_PL_ServiceRestrictInfo_r6?((MBMS_PL_ServiceRestrictInfo_r6)num6);
            }

            if (!BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(34))
                return;
            var occasionInfoTdd128R = new IeCellDCHMeasOccasionInfo_TDD128_r9();
            occasionInfoTdd128R.Decode(frame, cursor, context);
            OptionalcellDCHMeasOccasionInfo_TDD128 = occasionInfoTdd128R;
        }
    }
}
