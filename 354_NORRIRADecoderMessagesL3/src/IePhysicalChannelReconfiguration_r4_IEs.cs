using System;
using System.Runtime.Serialization.Formatters;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    //ISSUE=PhysicalChannelReconfiguration.cs
    //TITLE===PhysicalChannelReconfiguration

    #region PhysicalChannelReconfiguration

    #region IePhysicalChannelReconfiguration_r4_IEs

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePhysicalChannelReconfiguration_r4_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        #region IesOfTypeOptional
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_ChannelRequirementWithCPCH_SetID_r4 Optionalul_ChannelRequirement { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        public IeDL_CommonInformation_r4 Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List { get; internal set; }
        #endregion

        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Optional Bitmap
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 15);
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
            {
                int intRrc_StateIndicator = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                rrc_StateIndicator = (RRC_StateIndicator)intRrc_StateIndicator;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
                Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeff;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeCN_InformationInfo Optionalcn_InformationInfo = new IeCN_InformationInfo();
                Optionalcn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = Optionalcn_InformationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeURA_Identity Optionalura_Identity = new IeURA_Identity();
                Optionalura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = Optionalura_Identity;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
                Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeFrequencyInfo OptionalfrequencyInfo = new IeFrequencyInfo();
                OptionalfrequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = OptionalfrequencyInfo;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeUL_ChannelRequirementWithCPCH_SetID_r4 Optionalul_ChannelRequirement = new IeUL_ChannelRequirementWithCPCH_SetID_r4();
                Optionalul_ChannelRequirement.Decode(frame, cursor, context);
                this.Optionalul_ChannelRequirement = Optionalul_ChannelRequirement;
            }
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
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeDL_CommonInformation_r4 Optionaldl_CommonInformation = new IeDL_CommonInformation_r4();
                Optionaldl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = Optionaldl_CommonInformation;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r4();
                Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_List;
            }
            #endregion
            #endregion
        }

        #region choicefdd

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            #region IesOfTypeOptional
            public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
            #endregion

            // Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Optional Bitmap
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd;
                #endregion

                #region Optional Elements
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_PDSCH_Information Optionaldummy = new IeDL_PDSCH_Information();
                    Optionaldummy.Decode(frame, cursor, context);
                    this.Optionaldummy = Optionaldummy;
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

    #endregion PhysicalChannelReconfiguration
}
