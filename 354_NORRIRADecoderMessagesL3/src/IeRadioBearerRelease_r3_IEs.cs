using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRadioBearerRelease_r3_IEs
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
        public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
        public CN_DomainIdentity? OptionalsignallingConnectionRelIndication { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList { get; internal set; }
        public IeRB_InformationReleaseList rb_InformationReleaseList { get; internal set; }
        public IeRB_InformationAffectedList Optionalrb_InformationAffectedList { get; internal set; }
        public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public IeUL_CommonTransChInfo Optionalul_CommonTransChInfo { get; internal set; }
        public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList { get; internal set; }
        public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }
        public Tagdummy Optionaldummy { get; internal set; }
        public IeDL_CommonTransChInfo Optionaldl_CommonTransChInfo { get; internal set; }
        public IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList { get; internal set; }
        public IeDL_AddReconfTransChInfo2List Optionaldl_AddReconfTransChInfoList { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_ChannelRequirement Optionalul_ChannelRequirement { get; internal set; }
        public byte _choice_4 { get; internal set; }
        public Tagfdd_1 Optionalfdd_1 { get; internal set; }
        public Tagtdd_1 Optionaltdd_1 { get; internal set; }
        public IeDL_CommonInformation Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List Optionaldl_InformationPerRL_List { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 24);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeRRC_TransactionIdentifier rrcTransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrcTransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = rrcTransactionIdentifier;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo integrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
                integrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = integrityProtectionModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo cipheringModeInfo = new IeCipheringModeInfo();
                cipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = cipheringModeInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = activationTime;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeU_RNTI newUrnti = new IeU_RNTI();
                newUrnti.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = newUrnti;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeC_RNTI newCrnti = new IeC_RNTI();
                newCrnti.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = newCrnti;
            }
            Int32 rrcStateIndicator = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = (RRC_StateIndicator)rrcStateIndicator;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeUTRAN_DRX_CycleLengthCoefficient utranDrxCycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
                utranDrxCycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = utranDrxCycleLengthCoeff;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeCN_InformationInfo cnInformationInfo = new IeCN_InformationInfo();
                cnInformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = cnInformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                Int32 signallingConnectionRelIndication = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.OptionalsignallingConnectionRelIndication = (CN_DomainIdentity)signallingConnectionRelIndication;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeURA_Identity uraIdentity = new IeURA_Identity();
                uraIdentity.Decode(frame, cursor, context);
                this.Optionalura_Identity = uraIdentity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeRAB_InformationReconfigList rabInformationReconfigList = new IeRAB_InformationReconfigList();
                rabInformationReconfigList.Decode(frame, cursor, context);
                this.Optionalrab_InformationReconfigList = rabInformationReconfigList;
            }
            IeRB_InformationReleaseList rbInformationReleaseList = new IeRB_InformationReleaseList();
            rbInformationReleaseList.Decode(frame, cursor, context);
            this.rb_InformationReleaseList = rbInformationReleaseList;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeRB_InformationAffectedList rbInformationAffectedList = new IeRB_InformationAffectedList();
                rbInformationAffectedList.Decode(frame, cursor, context);
                this.Optionalrb_InformationAffectedList = rbInformationAffectedList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeDL_CounterSynchronisationInfo dlCounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
                dlCounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = dlCounterSynchronisationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeUL_CommonTransChInfo ulCommonTransChInfo = new IeUL_CommonTransChInfo();
                ulCommonTransChInfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = ulCommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeUL_DeletedTransChInfoList ulDeletedTransChInfoList = new IeUL_DeletedTransChInfoList();
                ulDeletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_deletedTransChInfoList = ulDeletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeUL_AddReconfTransChInfoList ulAddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
                ulAddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = ulAddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                Tagdummy dummy = new Tagdummy();
                dummy.Decode(frame, cursor, context);
                this.Optionaldummy = dummy;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeDL_CommonTransChInfo dlCommonTransChInfo = new IeDL_CommonTransChInfo();
                dlCommonTransChInfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = dlCommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeDL_DeletedTransChInfoList dlDeletedTransChInfoList = new IeDL_DeletedTransChInfoList();
                dlDeletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_DeletedTransChInfoList = dlDeletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_AddReconfTransChInfo2List dlAddReconfTransChInfoList = new IeDL_AddReconfTransChInfo2List();
                dlAddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = dlAddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeFrequencyInfo frequencyInfo = new IeFrequencyInfo();
                frequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = frequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeMaxAllowedUL_TX_Power maxAllowedUlTxPower = new IeMaxAllowedUL_TX_Power();
                maxAllowedUlTxPower.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = maxAllowedUlTxPower;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeUL_ChannelRequirement ulChannelRequirement = new IeUL_ChannelRequirement();
                ulChannelRequirement.Decode(frame, cursor, context);
                this.Optionalul_ChannelRequirement = ulChannelRequirement;
            }
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4)
            {
                case 0:
                    {
                        Tagfdd_1 fdd1 = new Tagfdd_1();
                        fdd1.Decode(frame, cursor, context);
                        this.Optionalfdd_1 = fdd1;
                        break;
                    }
                case 1:
                    {
                        Tagtdd_1 tdd1 = new Tagtdd_1();
                        tdd1.Decode(frame, cursor, context);
                        this.Optionaltdd_1 = tdd1;
                        break;
                    }
                default:
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeDL_CommonInformation dlCommonInformation = new IeDL_CommonInformation();
                dlCommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = dlCommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeDL_InformationPerRL_List dlInformationPerRlList = new IeDL_InformationPerRL_List();
                dlInformationPerRlList.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = dlInformationPerRlList;
            }
        }
    }
}
