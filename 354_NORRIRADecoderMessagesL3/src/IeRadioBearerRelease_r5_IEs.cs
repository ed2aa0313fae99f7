using System;
using System.Runtime.Serialization.Formatters;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    //ISSUE=RadioBearerRelease.cs
    //TITLE===RadioBearerRelease

    #region RadioBearerRelease

    #region IeRadioBearerRelease_r5_IEs

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerRelease_r5_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        #region IesOfTypeOptional
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
        public CN_DomainIdentity? OptionalsignallingConnectionRelIndication { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public IeRAB_InformationReconfigList Optionalrab_InformationReconfigList { get; internal set; }
        public IeRB_InformationReleaseList rb_InformationReleaseList { get; internal set; }
        public IeRB_InformationAffectedList_r5 Optionalrb_InformationAffectedList { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
        public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList { get; internal set; }
        public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }
        public Tagdummy Optionaldummy { get; internal set; }
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
        public IeDL_DeletedTransChInfoList_r5 Optionaldl_DeletedTransChInfoList { get; internal set; }
        public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_ChannelRequirement_r5 Optionalul_ChannelRequirement { get; internal set; }
        public byte _choice_4 { get; internal set; }
        public Tagfdd_1 Optionalfdd_1 { get; internal set; }
        public Tagtdd_1 Optionaltdd_1 { get; internal set; }
        public IeDL_HSPDSCH_Information Optionaldl_HSPDSCH_Information { get; internal set; }
        public IeDL_CommonInformation_r5 Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r5 Optionaldl_InformationPerRL_List { get; internal set; }
        #endregion

        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Optional Bitmap
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 27);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            #endregion

            #region Optional Elements
            #region IesOfTypeOptional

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
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDSCH_RNTI Optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                Optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTI;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeH_RNTI Optionalnew_H_RNTI = new IeH_RNTI();
                Optionalnew_H_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_H_RNTI = Optionalnew_H_RNTI;
            }
            {
                int intRrc_StateIndicator = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                rrc_StateIndicator = (RRC_StateIndicator)intRrc_StateIndicator;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
                Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeff;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeCN_InformationInfo Optionalcn_InformationInfo = new IeCN_InformationInfo();
                Optionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = Optionalcn_InformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                int intSignallingConnectionRelIndication = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                OptionalsignallingConnectionRelIndication = (CN_DomainIdentity)intSignallingConnectionRelIndication;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeURA_Identity Optionalura_Identity = new IeURA_Identity();
                Optionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = Optionalura_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeRAB_InformationReconfigList Optionalrab_InformationReconfigList = new IeRAB_InformationReconfigList();
                Optionalrab_InformationReconfigList.Decode(frame, cursor, context);
                this.Optionalrab_InformationReconfigList = Optionalrab_InformationReconfigList;
            }
            {
                IeRB_InformationReleaseList rb_InformationReleaseList = new IeRB_InformationReleaseList();
                rb_InformationReleaseList.Decode(frame, cursor, context);
                this.rb_InformationReleaseList = rb_InformationReleaseList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeRB_InformationAffectedList_r5 Optionalrb_InformationAffectedList = new IeRB_InformationAffectedList_r5();
                Optionalrb_InformationAffectedList.Decode(frame, cursor, context);
                this.Optionalrb_InformationAffectedList = Optionalrb_InformationAffectedList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
                Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                Optionalul_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = Optionalul_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList();
                Optionalul_deletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_deletedTransChInfoList = Optionalul_deletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
                Optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = Optionalul_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                Tagdummy Optionaldummy = new Tagdummy();
                Optionaldummy.Decode(frame, cursor, context);
                this.Optionaldummy = Optionaldummy;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                Optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = Optionaldl_CommonTransChInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeDL_DeletedTransChInfoList_r5 Optionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r5();
                Optionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_DeletedTransChInfoList = Optionaldl_DeletedTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r5();
                Optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = Optionaldl_AddReconfTransChInfoList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeFrequencyInfo OptionalfrequencyInfo = new IeFrequencyInfo();
                OptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = OptionalfrequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeUL_ChannelRequirement_r5 Optionalul_ChannelRequirement = new IeUL_ChannelRequirement_r5();
                Optionalul_ChannelRequirement.Decode(frame, cursor, context);
                this.Optionalul_ChannelRequirement = Optionalul_ChannelRequirement;
            }
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_4)
            {
                case 0: // optionalfdd_1
                    {
                        Tagfdd_1 Optionalfdd_1 = new Tagfdd_1();
                        Optionalfdd_1.Decode(frame, cursor, context);
                        this.Optionalfdd_1 = Optionalfdd_1;
                    }
                    break;
                case 1: // optionaltdd_1
                    {
                        Tagtdd_1 Optionaltdd_1 = new Tagtdd_1();
                        Optionaltdd_1.Decode(frame, cursor, context);
                        this.Optionaltdd_1 = Optionaltdd_1;
                    }
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeDL_HSPDSCH_Information Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information();
                Optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
                this.Optionaldl_HSPDSCH_Information = Optionaldl_HSPDSCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
            {
                IeDL_CommonInformation_r5 Optionaldl_CommonInformation = new IeDL_CommonInformation_r5();
                Optionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = Optionaldl_CommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
            {
                IeDL_InformationPerRL_List_r5 Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r5();
                Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_List;
            }
            #endregion
            #endregion
        }

        #region choicefdd

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdummy
        {
            public byte _choice_2 { get; internal set; }
            public Tagfdd Optionalfdd { get; internal set; }
            public Tagtdd Optionaltdd { get; internal set; }

            // Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0: // optionalfdd
                        {
                            Tagfdd Optionalfdd = new Tagfdd();
                            Optionalfdd.Decode(frame, cursor, context);
                            this.Optionalfdd = Optionalfdd;
                        }
                        break;
                    case 1: // optionaltdd
                        {
                            Tagtdd Optionaltdd = new Tagtdd();
                            Optionaltdd.Decode(frame, cursor, context);
                            this.Optionaltdd = Optionaltdd;
                        }
                        break;
                    default:
                        break;
                }
            }

            #region choicefdd

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagfdd
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

                #region IesOfTypeOptional
                public IeCPCH_SetID Optionaldummy1 { get; internal set; }
                public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }
                #endregion

                // Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    #region Optional Bitmap
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd;
                    #endregion

                    #region Optional Elements
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                    {
                        IeCPCH_SetID Optionaldummy1 = new IeCPCH_SetID();
                        Optionaldummy1.Decode(frame, cursor, context);
                        this.Optionaldummy1 = Optionaldummy1;
                    }
                    if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                    {
                        IeDRAC_StaticInformationList Optionaldummy2 = new IeDRAC_StaticInformationList();
                        Optionaldummy2.Decode(frame, cursor, context);
                        this.Optionaldummy2 = Optionaldummy2;
                    }
                    #endregion
                }
            }

            #endregion

            #region choicetdd

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd
            {
                // Decode
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            #endregion
        }

        #endregion

        #region choicefdd_1

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd_1
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }

            #region IesOfTypeOptional
            public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
            #endregion

            // Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Optional Bitmap
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsfdd_1 = BitmapOfOptionalFlagsfdd_1;
                #endregion

                #region Optional Elements
                if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_PDSCH_Information Optionaldummy = new IeDL_PDSCH_Information();
                    Optionaldummy.Decode(frame, cursor, context);
                    this.Optionaldummy = Optionaldummy;
                }
                #endregion
            }
        }

        #endregion

        #region choicetdd_1

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd_1
        {
            // Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        #endregion
    }

    #endregion

    #endregion RadioBearerRelease
}
