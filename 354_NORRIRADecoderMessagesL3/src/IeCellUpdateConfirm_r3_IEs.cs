using System;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellUpdateConfirm_r3_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
    

        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
    

        public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
    

        public IeActivationTime OptionalactivationTime { get; internal set; }
    

        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
    

        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
    

        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
    

        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
    

        public byte rlc_Re_establishIndicatorRb2_3or4 { get; internal set; }
    

        public byte rlc_Re_establishIndicatorRb5orAbove { get; internal set; }
    

        public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
    

        public IeURA_Identity Optionalura_Identity { get; internal set; }
    

        public IeRB_InformationReleaseList Optionalrb_InformationReleaseList { get; internal set; }
    

        public IeRB_InformationReconfigList Optionalrb_InformationReconfigList { get; internal set; }
    

        public IeRB_InformationAffectedList Optionalrb_InformationAffectedList { get; internal set; }
    

        public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo { get; internal set; }
    

        public IeUL_CommonTransChInfo Optionalul_CommonTransChInfo { get; internal set; }
    

        public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList { get; internal set; }
    

        public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }
    

        public byte _choice_2 { get; internal set; }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            public IeCPCH_SetID Optionaldummy { get; internal set; }

            public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd;
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeCPCH_SetID Optionaldummy = new IeCPCH_SetID();
                    Optionaldummy.Decode(frame, cursor, context);
                    this.Optionaldummy = Optionaldummy;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDRAC_StaticInformationList Optionaldummy2 = new IeDRAC_StaticInformationList();
                    Optionaldummy2.Decode(frame, cursor, context);
                    this.Optionaldummy2 = Optionaldummy2;
                }
            }
        }

        public Tagfdd Optionalfdd { get; internal set; }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public Tagtdd Optionaltdd { get; internal set; }
    

        public IeDL_CommonTransChInfo Optionaldl_CommonTransChInfo { get; internal set; }
    

        public IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList { get; internal set; }
    

        public IeDL_AddReconfTransChInfoList Optionaldl_AddReconfTransChInfoList { get; internal set; }
    

        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
    

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
    

        public IeUL_ChannelRequirement Optionalul_ChannelRequirement { get; internal set; }
    

        public byte _choice_4 { get; internal set; }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd_1
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }

            public IeDL_PDSCH_Information Optionaldummy { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsfdd_1 = BitmapOfOptionalFlagsfdd_1;
                if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_PDSCH_Information Optionaldummy = new IeDL_PDSCH_Information();
                    Optionaldummy.Decode(frame, cursor, context);
                    this.Optionaldummy = Optionaldummy;
                }
            }
        }

        public Tagfdd_1 Optionalfdd_1 { get; internal set; }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd_1
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        public Tagtdd_1 Optionaltdd_1 { get; internal set; }
    

        public IeDL_CommonInformation Optionaldl_CommonInformation { get; internal set; }
    

        public IeDL_InformationPerRL_List Optionaldl_InformationPerRL_List { get; internal set; }
    

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 23);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
                OptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo OptionalcipheringModeInfo = new IeCipheringModeInfo();
                OptionalcipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = OptionalcipheringModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime OptionalactivationTime = new IeActivationTime();
                OptionalactivationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = OptionalactivationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeU_RNTI Optionalnew_U_RNTI = new IeU_RNTI();
                Optionalnew_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = Optionalnew_U_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeC_RNTI Optionalnew_C_RNTI = new IeC_RNTI();
                Optionalnew_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = Optionalnew_C_RNTI;
            }
            this.rrc_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
                Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeff;
            }
            this.rlc_Re_establishIndicatorRb2_3or4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.rlc_Re_establishIndicatorRb5orAbove = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeCN_InformationInfo Optionalcn_InformationInfo = new IeCN_InformationInfo();
                Optionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = Optionalcn_InformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeURA_Identity Optionalura_Identity = new IeURA_Identity();
                Optionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = Optionalura_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeRB_InformationReleaseList Optionalrb_InformationReleaseList = new IeRB_InformationReleaseList();
                Optionalrb_InformationReleaseList.Decode(frame, cursor, context);
                this.Optionalrb_InformationReleaseList = Optionalrb_InformationReleaseList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeRB_InformationReconfigList Optionalrb_InformationReconfigList = new IeRB_InformationReconfigList();
                Optionalrb_InformationReconfigList.Decode(frame, cursor, context);
                this.Optionalrb_InformationReconfigList = Optionalrb_InformationReconfigList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeRB_InformationAffectedList Optionalrb_InformationAffectedList = new IeRB_InformationAffectedList();
                Optionalrb_InformationAffectedList.Decode(frame, cursor, context);
                this.Optionalrb_InformationAffectedList = Optionalrb_InformationAffectedList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
                Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeUL_CommonTransChInfo Optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo();
                Optionalul_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = Optionalul_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList();
                Optionalul_deletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_deletedTransChInfoList = Optionalul_deletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
                Optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = Optionalul_AddReconfTransChInfoList;
            }
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagfdd Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = Optionalfdd;
                    break;
                case 1:
                    Tagtdd Optionaltdd = new Tagtdd();
                    Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = Optionaltdd;
                    break;
                default:
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeDL_CommonTransChInfo Optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo();
                Optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = Optionaldl_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList();
                Optionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_DeletedTransChInfoList = Optionaldl_DeletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeDL_AddReconfTransChInfoList Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList();
                Optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = Optionaldl_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeFrequencyInfo OptionalfrequencyInfo = new IeFrequencyInfo();
                OptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = OptionalfrequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeUL_ChannelRequirement Optionalul_ChannelRequirement = new IeUL_ChannelRequirement();
                Optionalul_ChannelRequirement.Decode(frame, cursor, context);
                this.Optionalul_ChannelRequirement = Optionalul_ChannelRequirement;
            }
            this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4)
            {
                case 0:
                    Tagfdd_1 Optionalfdd_1 = new Tagfdd_1();
                    Optionalfdd_1.Decode(frame, cursor, context);
                    this.Optionalfdd_1 = Optionalfdd_1;
                    break;
                case 1:
                    Tagtdd_1 Optionaltdd_1 = new Tagtdd_1();
                    Optionaltdd_1.Decode(frame, cursor, context);
                    this.Optionaltdd_1 = Optionaltdd_1;
                    break;
                default:
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeDL_CommonInformation Optionaldl_CommonInformation = new IeDL_CommonInformation();
                Optionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = Optionaldl_CommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeDL_InformationPerRL_List Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List();
                Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_List;
            }
        }
    }
}
