using System;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_r7_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }

        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }

        public IeActivationTime OptionalactivationTime { get; internal set; }

        public Nullable<DelayRestrictionFlag> OptionaldelayRestrictionFlag { get; internal set; }

        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

        public Nullable<High_MobilityDetected> OptionalueMobilityStateIndicator { get; internal set; }

        public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }

        public IeURA_Identity Optionalura_Identity { get; internal set; }

        public Nullable<byte> OptionalsupportForChangeOfUE_Capability { get; internal set; }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalresponseToChangeOfUE_Capability { get; internal set; }

        public byte _choice_2 { get; internal set; }

        public IeRadioBearerReconfiguration_r7_IEs.Tagcomplete Optionalcomplete { get; internal set; }

        public IeRadioBearerReconfiguration_r7_IEs.Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

        public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

        public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

        public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

        public IeMIMO_Parameters_r7 OptionalmimoParameters { get; internal set; }

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info { get; internal set; }

        public IeUL_EDCH_Information_r7 Optionalul_EDCH_Information { get; internal set; }

        public IeDL_HSPDSCH_Information_r7 Optionaldl_HSPDSCH_Information { get; internal set; }

        public IeDL_CommonInformation_r7 Optionaldl_CommonInformation { get; internal set; }

        public IeDL_InformationPerRL_List_r7 Optionaldl_InformationPerRL_List { get; internal set; }

        public Nullable<MBMS_PL_ServiceRestrictInfo_r6> Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

        /// <summary>Method to decode the message from the input frame.</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags;
            BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 29);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 Optionalintegrityprotectionmodeinfo;
                Optionalintegrityprotectionmodeinfo = new IeIntegrityProtectionModeInfo_r7();
                Optionalintegrityprotectionmodeinfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = Optionalintegrityprotectionmodeinfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 OptionalcipheringModeInfo;
                OptionalcipheringModeInfo = new IeCipheringModeInfo_r7();
                OptionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = OptionalcipheringModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime OptionalactivationTime;
                OptionalactivationTime = new IeActivationTime();
                OptionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = OptionalactivationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int Optionaldelayrestrictionflag = 0;
                this.OptionaldelayRestrictionFlag = (DelayRestrictionFlag)Optionaldelayrestrictionflag;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI Optionalnew_U_RNTI;
                Optionalnew_U_RNTI = new IeU_RNTI();
                Optionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = Optionalnew_U_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI Optionalnew_C_RNTI;
                Optionalnew_C_RNTI = new IeC_RNTI();
                Optionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = Optionalnew_C_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI Optionalnew_DSCH_RNTI;
                Optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                Optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI Optionalnew_H_RNTI;
                Optionalnew_H_RNTI = new IeH_RNTI();
                Optionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = Optionalnew_H_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI OptionalnewPrimary_E_RNTI;
                OptionalnewPrimary_E_RNTI = new IeE_RNTI();
                OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewPrimary_E_RNTI = OptionalnewPrimary_E_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI OptionalnewSecondary_E_RNTI;
                OptionalnewSecondary_E_RNTI = new IeE_RNTI();
                OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
                this.OptionalnewSecondary_E_RNTI = OptionalnewSecondary_E_RNTI;
            }
            int rrc_StateIndicator = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicator;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                int OptionalueMobilityStateIndicator = 0;
                this.OptionalueMobilityStateIndicator = (High_MobilityDetected)OptionalueMobilityStateIndicator;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_drx_cyclelengthcoeff;
                Optionalutran_drx_cyclelengthcoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
                Optionalutran_drx_cyclelengthcoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = Optionalutran_drx_cyclelengthcoeff;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeCN_InformationInfo_r6 OptionalcnInformationInfo;
                OptionalcnInformationInfo = new IeCN_InformationInfo_r6();
                OptionalcnInformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = OptionalcnInformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeURA_Identity OptionalureaIdentity;
                OptionalureaIdentity = new IeURA_Identity();
                OptionalureaIdentity.Decode(frame, cursor, context);
                this.Optionalura_Identity = OptionalureaIdentity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                uint OptionalsupportForChangeOfUE_Capability = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionalsupportForChangeOfUE_Capability = (byte)OptionalsupportForChangeOfUE_Capability;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalresponseToChangeOfUE_Capability;
                OptionalresponseToChangeOfUE_Capability = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalresponseToChangeOfUE_Capability.Decode(frame, cursor, context);
                this.OptionalresponseToChangeOfUE_Capability = OptionalresponseToChangeOfUE_Capability;
            }
            uint _choice_2 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = (byte)_choice_2;
            switch (_choice_2)
            {
                case 0:
                    IeRadioBearerReconfiguration_r7_IEs.Tagcomplete Optionalcomplete;
                    Optionalcomplete = new IeRadioBearerReconfiguration_r7_IEs.Tagcomplete();
                    Optionalcomplete.Decode(frame, cursor, context);
                    this.Optionalcomplete = Optionalcomplete;
                    break;
                case 1:
                    IeRadioBearerReconfiguration_r7_IEs.Tagpreconfiguration Optionalpreconfiguration;
                    Optionalpreconfiguration = new IeRadioBearerReconfiguration_r7_IEs.Tagpreconfiguration();
                    Optionalpreconfiguration.Decode(frame, cursor, context);
                    this.Optionalpreconfiguration = Optionalpreconfiguration;
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeFrequencyInfo OptionalfrequencyInfo;
                OptionalfrequencyInfo = new IeFrequencyInfo();
                OptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = OptionalfrequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyinfo;
                Optionalmulti_frequencyinfo = new IeMulti_frequencyInfo_LCR_r7();
                Optionalmulti_frequencyinfo.Decode(frame, cursor, context);
                this.Optionalmulti_frequencyInfo = Optionalmulti_frequencyinfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_timinginfo;
                Optionaldtx_drx_timinginfo = new IeDTX_DRX_TimingInfo_r7();
                Optionaldtx_drx_timinginfo.Decode(frame, cursor, context);
                this.Optionaldtx_drx_TimingInfo = Optionaldtx_drx_timinginfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeDTX_DRX_Info_r7 Optionaldtx_drx_info;
                Optionaldtx_drx_info = new IeDTX_DRX_Info_r7();
                Optionaldtx_drx_info.Decode(frame, cursor, context);
                this.Optionaldtx_drx_Info = Optionaldtx_drx_info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeHS_SCCH_LessInfo_r7 Optionalhs_scch_lessinfo;
                Optionalhs_scch_lessinfo = new IeHS_SCCH_LessInfo_r7();
                Optionalhs_scch_lessinfo.Decode(frame, cursor, context);
                this.Optionalhs_scch_LessInfo = Optionalhs_scch_lessinfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeMIMO_Parameters_r7 OptionalmimoParameters;
                OptionalmimoParameters = new IeMIMO_Parameters_r7();
                OptionalmimoParameters.Decode(frame, cursor, context);
                this.OptionalmimoParameters = OptionalmimoParameters;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power;
                OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeUL_DPCH_Info_r7 Optionalul_dpch_info;
                Optionalul_dpch_info = new IeUL_DPCH_Info_r7();
                Optionalul_dpch_info.Decode(frame, cursor, context);
                this.Optionalul_DPCH_Info = Optionalul_dpch_info;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeUL_EDCH_Information_r7 Optionalul_edch_information;
                Optionalul_edch_information = new IeUL_EDCH_Information_r7();
                Optionalul_edch_information.Decode(frame, cursor, context);
                this.Optionalul_EDCH_Information = Optionalul_edch_information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeDL_HSPDSCH_Information_r7 Optionaldl_hspdsch_information;
                Optionaldl_hspdsch_information = new IeDL_HSPDSCH_Information_r7();
                Optionaldl_hspdsch_information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = Optionaldl_hspdsch_information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeDL_CommonInformation_r7 Optionaldl_commoninformation;
                Optionaldl_commoninformation = new IeDL_CommonInformation_r7();
                Optionaldl_commoninformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = Optionaldl_commoninformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
            {
                IeDL_InformationPerRL_List_r7 Optionaldl_informationperrl_list;
                Optionaldl_informationperrl_list = new IeDL_InformationPerRL_List_r7();
                Optionaldl_informationperrl_list.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = Optionaldl_informationperrl_list;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(28))
            {
                int Optionalmbms_pl_servicerestrictinfo = 0;
                this.Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)Optionalmbms_pl_servicerestrictinfo;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }

            public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList { get; internal set; }

            public IeRAB_InformationMBMSPtpList Optionalrab_InformationMBMSPtpList { get; internal set; }

            public IeRB_InformationReconfigList_r7 Optionalrb_InformationReconfigList { get; internal set; }

            public IeRB_InformationAffectedList_r7 Optionalrb_InformationAffectedList { get; internal set; }

            public IeRB_PDCPContextRelocationList Optionalrb_PDCPContextRelocationList { get; internal set; }

            public Nullable<PDCP_ROHC_TargetMode> Optionalpdcp_ROHC_TargetMode { get; internal set; }

            public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

            public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }

            public IeUL_AddReconfTransChInfoList_r7 Optionalul_AddReconfTransChInfoList { get; internal set; }

            public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

            public IeDL_DeletedTransChInfoList_r7 Optionaldl_DeletedTransChInfoList { get; internal set; }

            public IeDL_AddReconfTransChInfoList_r7 Optionaldl_AddReconfTransChInfoList { get; internal set; }

            /// <summary>Method to decode the message from the input frame.</summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete;
                BitmapOfOptionalFlagscomplete = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 12);
                this.BitmapOfOptionalFlagscomplete = BitmapOfOptionalFlagscomplete;
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_InformationReconfigList Optionalrab_informationreconfiglist;
                    Optionalrab_informationreconfiglist = new IeRAB_InformationReconfigList();
                    Optionalrab_informationreconfiglist.Decode(frame, cursor, context);
                    this.Optionalrab_InformationReconfigList = Optionalrab_informationreconfiglist;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    IeRAB_InformationMBMSPtpList OptionalrabInformationMBMSPtpList;
                    OptionalrabInformationMBMSPtpList = new IeRAB_InformationMBMSPtpList();
                    OptionalrabInformationMBMSPtpList.Decode(frame, cursor, context);
                    this.Optionalrab_InformationMBMSPtpList = OptionalrabInformationMBMSPtpList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    IeRB_InformationReconfigList_r7 Optionalrb_informationreconfiglist;
                    Optionalrb_informationreconfiglist = new IeRB_InformationReconfigList_r7();
                    Optionalrb_informationreconfiglist.Decode(frame, cursor, context);
                    this.Optionalrb_InformationReconfigList = Optionalrb_informationreconfiglist;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    IeRB_InformationAffectedList_r7 Optionalrb_informationaffectedlist;
                    Optionalrb_informationaffectedlist = new IeRB_InformationAffectedList_r7();
                    Optionalrb_informationaffectedlist.Decode(frame, cursor, context);
                    this.Optionalrb_InformationAffectedList = Optionalrb_informationaffectedlist;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(4))
                {
                    IeRB_PDCPContextRelocationList OptionalrbPDCPContextRelocationList;
                    OptionalrbPDCPContextRelocationList = new IeRB_PDCPContextRelocationList();
                    OptionalrbPDCPContextRelocationList.Decode(frame, cursor, context);
                    this.Optionalrb_PDCPContextRelocationList = OptionalrbPDCPContextRelocationList;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(5))
                {
                    int OptionalpdcpROHC = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)OptionalpdcpROHC;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(6))
                {
                    IeUL_CommonTransChInfo_r4 OptionalULCommonTransChInfo;
                    OptionalULCommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                    OptionalULCommonTransChInfo.Decode(frame, cursor, context);
                    this.Optionalul_CommonTransChInfo = OptionalULCommonTransChInfo;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(7))
                {
                    IeUL_DeletedTransChInfoList_r6 Optionalul_deletedtranschinfolist;
                    Optionalul_deletedtranschinfolist = new IeUL_DeletedTransChInfoList_r6();
                    Optionalul_deletedtranschinfolist.Decode(frame, cursor, context);
                    this.Optionalul_deletedTransChInfoList = Optionalul_deletedtranschinfolist;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(8))
                {
                    IeUL_AddReconfTransChInfoList_r7 Optionalul_addreconfigtranschinfolist;
                    Optionalul_addreconfigtranschinfolist = new IeUL_AddReconfTransChInfoList_r7();
                    Optionalul_addreconfigtranschinfolist.Decode(frame, cursor, context);
                    this.Optionalul_AddReconfTransChInfoList = Optionalul_addreconfigtranschinfolist;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(9))
                {
                    IeDL_CommonTransChInfo_r4 OptionaldlCommonTransChInfo;
                    OptionaldlCommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                    OptionaldlCommonTransChInfo.Decode(frame, cursor, context);
                    this.Optionaldl_CommonTransChInfo = OptionaldlCommonTransChInfo;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(10))
                {
                    IeDL_DeletedTransChInfoList_r7 Optionaldl_deletedtranschinfolist;
                    Optionaldl_deletedtranschinfolist = new IeDL_DeletedTransChInfoList_r7();
                    Optionaldl_deletedtranschinfolist.Decode(frame, cursor, context);
                    this.Optionaldl_DeletedTransChInfoList = Optionaldl_deletedtranschinfolist;
                }
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(11))
                {
                    IeDL_AddReconfTransChInfoList_r7 Optionaldl_addreconfigtranschinfolist;
                    Optionaldl_addreconfigtranschinfolist = new IeDL_AddReconfTransChInfoList_r7();
                    Optionaldl_addreconfigtranschinfolist.Decode(frame, cursor, context);
                    this.Optionaldl_AddReconfTransChInfoList = Optionaldl_addreconfigtranschinfolist;
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagpreconfiguration
        {
            public byte _choice_4 { get; internal set; }

            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

            public IeRadioBearerReconfiguration_r7_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig { get; internal set; }

            /// <summary>Method to decode the message from the input frame.</summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                uint _choice_4 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this._choice_4 = (byte)_choice_4;
                switch (_choice_4)
                {
                    case 0:
                        IePredefinedConfigIdentity Optionalpredefinedconfigidentity;
                        Optionalpredefinedconfigidentity = new IePredefinedConfigIdentity();
                        Optionalpredefinedconfigidentity.Decode(frame, cursor, context);
                        this.OptionalpredefinedConfigIdentity = Optionalpredefinedconfigidentity;
                        break;
                    case 1:
                        IeRadioBearerReconfiguration_r7_IEs.Tagpreconfiguration.TagdefaultConfig Optionaldefaultconfig;
                        Optionaldefaultconfig = new IeRadioBearerReconfiguration_r7_IEs.Tagpreconfiguration.TagdefaultConfig();
                        Optionaldefaultconfig.Decode(frame, cursor, context);
                        this.OptionaldefaultConfig = Optionaldefaultconfig;
                        break;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultConfig
            {
                public DefaultConfigMode defaultConfigMode { get; internal set; }

                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

                /// <summary>Method to decode the message from the input frame.</summary>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    int defaultConfigmode = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.defaultConfigMode = (DefaultConfigMode)defaultConfigmode;
                    IeDefaultConfigIdentity_r6 defaultconfigidentity;
                    defaultconfigidentity = new IeDefaultConfigIdentity_r6();
                    defaultconfigidentity.Decode(frame, cursor, context);
                    this.defaultConfigIdentity = defaultconfigidentity;
                }
            }
        }
    }
}
