using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerReconfiguration_r6_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }

        public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }

        public IeActivationTime OptionalactivationTime { get; internal set; }

        public DelayRestrictionFlag? OptionaldelayRestrictionFlag { get; internal set; }

        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }

        public IeURA_Identity Optionalura_Identity { get; internal set; }

        public System.Byte _choice_2 { get; internal set; }

        public Tagcomplete Optionalcomplete { get; internal set; }

        public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        public IeUL_DPCH_Info_r6 Optionalul_DPCH_Info { get; internal set; }

        public IeUL_EDCH_Information_r6 Optionalul_EDCH_Information { get; internal set; }

        public IeDL_HSPDSCH_Information_r6 Optionaldl_HSPDSCH_Information { get; internal set; }

        public IeDL_CommonInformation_r6 Optionaldl_CommonInformation { get; internal set; }

        public IeDL_InformationPerRL_List_r6 Optionaldl_InformationPerRL_List { get; internal set; }

        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
                temp.Decode(frame, cursor, context, 21);
                BitmapOfOptionalFlags = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo temp = new IeIntegrityProtectionModeInfo();
                temp.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo temp = new IeCipheringModeInfo();
                temp.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime temp = new IeActivationTime();
                temp.Decode(frame, cursor, context);
                OptionalactivationTime = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                UInt32 temp = 0;
                OptionaldelayRestrictionFlag = (DelayRestrictionFlag)temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeU_RNTI temp = new IeU_RNTI();
                temp.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeC_RNTI temp = new IeC_RNTI();
                temp.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeDSCH_RNTI temp = new IeDSCH_RNTI();
                temp.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeH_RNTI temp = new IeH_RNTI();
                temp.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeE_RNTI temp = new IeE_RNTI();
                temp.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeE_RNTI temp = new IeE_RNTI();
                temp.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = temp;
            }

            {
                UInt32 temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                rrc_StateIndicator = (RRC_StateIndicator)temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeUTRAN_DRX_CycleLengthCoefficient temp = new IeUTRAN_DRX_CycleLengthCoefficient();
                temp.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeCN_InformationInfo_r6 temp = new IeCN_InformationInfo_r6();
                temp.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeURA_Identity temp = new IeURA_Identity();
                temp.Decode(frame, cursor, context);
                Optionalura_Identity = temp;
            }

            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        Tagcomplete temp = new Tagcomplete();
                        temp.Decode(frame, cursor, context);
                        Optionalcomplete = temp;
                        break;
                    case 1:
                        Tagpreconfiguration temp1 = new Tagpreconfiguration();
                        temp1.Decode(frame, cursor, context);
                        Optionalpreconfiguration = temp1;
                        break;
                }
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeFrequencyInfo temp = new IeFrequencyInfo();
                temp.Decode(frame, cursor, context);
                OptionalfrequencyInfo = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeMaxAllowedUL_TX_Power temp = new IeMaxAllowedUL_TX_Power();
                temp.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeUL_DPCH_Info_r6 temp = new IeUL_DPCH_Info_r6();
                temp.Decode(frame, cursor, context);
                Optionalul_DPCH_Info = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeUL_EDCH_Information_r6 temp = new IeUL_EDCH_Information_r6();
                temp.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeDL_HSPDSCH_Information_r6 temp = new IeDL_HSPDSCH_Information_r6();
                temp.Decode(frame, cursor, context);
                Optionaldl_HSPDSCH_Information = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_CommonInformation_r6 temp = new IeDL_CommonInformation_r6();
                temp.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeDL_InformationPerRL_List_r6 temp = new IeDL_InformationPerRL_List_r6();
                temp.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = temp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                UInt32 temp = 0;
                Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6)temp;
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }

            public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList { get; internal set; }

            public IeRB_InformationReconfigList_r6 Optionalrb_InformationReconfigList { get; internal set; }

            public IeRB_InformationAffectedList_r6 Optionalrb_InformationAffectedList { get; internal set; }

            public IeRB_PDCPContextRelocationList Optionalrb_PDCPContextRelocationList { get; internal set; }

            public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }

            public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

            public IeUL_DeletedTransChInfoList_r6 Optionalul_deletedTransChInfoList { get; internal set; }

            public IeUL_AddReconfTransChInfoList_r6 Optionalul_AddReconfTransChInfoList { get; internal set; }

            public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

            public IeDL_DeletedTransChInfoList_r5 Optionaldl_DeletedTransChInfoList { get; internal set; }

            public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
                    temp.Decode(frame, cursor, context, 11);
                    BitmapOfOptionalFlagscomplete = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_InformationReconfigList temp = new IeRAB_InformationReconfigList();
                    temp.Decode(frame, cursor, context);
                    Optionalrab_InformationReconfigList = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    IeRB_InformationReconfigList_r6 temp = new IeRB_InformationReconfigList_r6();
                    temp.Decode(frame, cursor, context);
                    Optionalrb_InformationReconfigList = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    IeRB_InformationAffectedList_r6 temp = new IeRB_InformationAffectedList_r6();
                    temp.Decode(frame, cursor, context);
                    Optionalrb_InformationAffectedList = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    IeRB_PDCPContextRelocationList temp = new IeRB_PDCPContextRelocationList();
                    temp.Decode(frame, cursor, context);
                    Optionalrb_PDCPContextRelocationList = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(4))
                {
                    UInt32 temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode)temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(5))
                {
                    IeUL_CommonTransChInfo_r4 temp = new IeUL_CommonTransChInfo_r4();
                    temp.Decode(frame, cursor, context);
                    Optionalul_CommonTransChInfo = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(6))
                {
                    IeUL_DeletedTransChInfoList_r6 temp = new IeUL_DeletedTransChInfoList_r6();
                    temp.Decode(frame, cursor, context);
                    Optionalul_deletedTransChInfoList = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(7))
                {
                    IeUL_AddReconfTransChInfoList_r6 temp = new IeUL_AddReconfTransChInfoList_r6();
                    temp.Decode(frame, cursor, context);
                    Optionalul_AddReconfTransChInfoList = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(8))
                {
                    IeDL_CommonTransChInfo_r4 temp = new IeDL_CommonTransChInfo_r4();
                    temp.Decode(frame, cursor, context);
                    Optionaldl_CommonTransChInfo = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(9))
                {
                    IeDL_DeletedTransChInfoList_r5 temp = new IeDL_DeletedTransChInfoList_r5();
                    temp.Decode(frame, cursor, context);
                    Optionaldl_DeletedTransChInfoList = temp;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(10))
                {
                    IeDL_AddReconfTransChInfoList_r5 temp = new IeDL_AddReconfTransChInfoList_r5();
                    temp.Decode(frame, cursor, context);
                    Optionaldl_AddReconfTransChInfoList = temp;
                }
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagpreconfiguration
        {
            public System.Byte _choice_4 { get; internal set; }

            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

            public TagdefaultConfig OptionaldefaultConfig { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    switch (_choice_4)
                    {
                        case 0:
                            IePredefinedConfigIdentity temp = new IePredefinedConfigIdentity();
                            temp.Decode(frame, cursor, context);
                            OptionalpredefinedConfigIdentity = temp;
                            break;
                        case 1:
                            TagdefaultConfig temp1 = new TagdefaultConfig();
                            temp1.Decode(frame, cursor, context);
                            OptionaldefaultConfig = temp1;
                            break;
                    }
                }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultConfig
            {
                public DefaultConfigMode defaultConfigMode { get; internal set; }

                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {
                        UInt32 temp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        defaultConfigMode = (DefaultConfigMode)temp;
                    }

                    {
                        IeDefaultConfigIdentity_r6 temp = new IeDefaultConfigIdentity_r6();
                        temp.Decode(frame, cursor, context);
                        defaultConfigIdentity = temp;
                    }
                }
            }
        }
    }
}
