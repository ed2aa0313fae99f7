using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRadioBearerSetup_r3_IEs
    {
        // Names of the values of dummy's _choice_2 and of _choice_4 (ASN.1 order) that 155's text formatter compares it with.
        public static class dummy { public static class Choice_2 { public const byte fdd = 0, tdd = 1; } }
        public static class Choice_4 { public const byte fdd = 0, tdd = 1; }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
        public IeSRB_InformationSetupList Optionalsrb_InformationSetupList { get; internal set; }
        public IeRAB_InformationSetupList Optionalrab_InformationSetupList { get; internal set; }
        public IeRB_InformationAffectedList Optionalrb_InformationAffectedList { get; internal set; }
        public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public IeUL_CommonTransChInfo Optionalul_CommonTransChInfo { get; internal set; }
        public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList { get; internal set; }
        public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagdummy
                {
                    public byte _choice_2 { get; internal set; }
                                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                                [Serializable]
                                public class Tagfdd
                                {
                                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
                                    public IeCPCH_SetID Optionaldummy1 { get; internal set; }
                                    public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }
                    

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
        BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);

        if ( BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled( 0 ) )
        {        
            var dummy1 = new IeCPCH_SetID();
            dummy1.Decode(frame, cursor, context);
            this.Optionaldummy1 = dummy1;
        }
        if ( BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled( 1 ) )
        {        
            var dummy2 = new IeDRAC_StaticInformationList();
            dummy2.Decode(frame, cursor, context);
            this.Optionaldummy2 = dummy2;
        }
                }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagtdd
                {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
                }
                    public Tagfdd Optionalfdd { get; internal set; }
                    public Tagtdd Optionaltdd { get; internal set; }
                    

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
        this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1));

        switch(_choice_2)
        {
            case 0: 
                var fdd = new Tagfdd();
                fdd.Decode(frame, cursor, context);
                this.Optionalfdd = fdd;
                  break;

            case 1: 
                var tdd = new Tagtdd();
                tdd.Decode(frame, cursor, context);
                this.Optionaltdd = tdd;
                  break;

        }
                }
                }
        public IeDL_CommonTransChInfo Optionaldl_CommonTransChInfo { get; internal set; }
        public IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList { get; internal set; }
        public IeDL_AddReconfTransChInfoList Optionaldl_AddReconfTransChInfoList { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_ChannelRequirement Optionalul_ChannelRequirement { get; internal set; }
        public byte _choice_4 { get; internal set; }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagfdd_1
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }
                    public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
                    

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
        BitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);

        if ( BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled( 0 ) )
        {        
            var dummy = new IeDL_PDSCH_Information();
            dummy.Decode(frame, cursor, context);
            this.Optionaldummy = dummy;
        }
                }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class Tagtdd_1
                {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
                }
                    public Tagfdd_1 Optionalfdd_1 { get; internal set; }
                    public Tagtdd_1 Optionaltdd_1 { get; internal set; }
        public Tagdummy Optionaldummy { get; internal set; }
        public IeDL_CommonInformation Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List Optionaldl_InformationPerRL_List { get; internal set; }
        

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 24);
            rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier.Decode(frame, cursor, context);

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {        
                var integrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
                integrityProtectionModeInfo.Decode(frame, cursor, context);
                this.OptionalintegrityProtectionModeInfo = integrityProtectionModeInfo;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
            {        
                var cipheringModeInfo = new IeCipheringModeInfo();
                cipheringModeInfo.Decode(frame, cursor, context);
                this.OptionalcipheringModeInfo = cipheringModeInfo;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
            {        
                var activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                this.OptionalactivationTime = activationTime;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
            {        
                var new_U_RNTI = new IeU_RNTI();
                new_U_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_U_RNTI = new_U_RNTI;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 ) )
            {        
                var new_C_RNTI = new IeC_RNTI();
                new_C_RNTI.Decode(frame, cursor, context);
                this.Optionalnew_C_RNTI = new_C_RNTI;
            }
            var rrc_StateIndicatorValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,2);
            rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorValue;

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 ) )
            {        
                var utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
                utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                this.Optionalutran_DRX_CycleLengthCoeff = utran_DRX_CycleLengthCoeff;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 6 ) )
            {        
                var ura_Identity = new IeURA_Identity();
                ura_Identity.Decode(frame, cursor, context);
                this.Optionalura_Identity = ura_Identity;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 7 ) )
            {        
                var cn_InformationInfo = new IeCN_InformationInfo();
                cn_InformationInfo.Decode(frame, cursor, context);
                this.Optionalcn_InformationInfo = cn_InformationInfo;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 8 ) )
            {        
                var srb_InformationSetupList = new IeSRB_InformationSetupList();
                srb_InformationSetupList.Decode(frame, cursor, context);
                this.Optionalsrb_InformationSetupList = srb_InformationSetupList;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 9 ) )
            {        
                var rab_InformationSetupList = new IeRAB_InformationSetupList();
                rab_InformationSetupList.Decode(frame, cursor, context);
                this.Optionalrab_InformationSetupList = rab_InformationSetupList;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 10 ) )
            {        
                var rb_InformationAffectedList = new IeRB_InformationAffectedList();
                rb_InformationAffectedList.Decode(frame, cursor, context);
                this.Optionalrb_InformationAffectedList = rb_InformationAffectedList;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 11 ) )
            {        
                var dl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
                dl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                this.Optionaldl_CounterSynchronisationInfo = dl_CounterSynchronisationInfo;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 12 ) )
            {        
                var ul_CommonTransChInfo = new IeUL_CommonTransChInfo();
                ul_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionalul_CommonTransChInfo = ul_CommonTransChInfo;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 13 ) )
            {        
                var ul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList();
                ul_deletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_deletedTransChInfoList = ul_deletedTransChInfoList;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 14 ) )
            {        
                var ul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
                ul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionalul_AddReconfTransChInfoList = ul_AddReconfTransChInfoList;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 15 ) )
            {        
                var dummy = new Tagdummy();
                dummy.Decode(frame, cursor, context);
                this.Optionaldummy = dummy;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 16 ) )
            {        
                var dl_CommonTransChInfo = new IeDL_CommonTransChInfo();
                dl_CommonTransChInfo.Decode(frame, cursor, context);
                this.Optionaldl_CommonTransChInfo = dl_CommonTransChInfo;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 17 ) )
            {        
                var dl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList();
                dl_DeletedTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_DeletedTransChInfoList = dl_DeletedTransChInfoList;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 18 ) )
            {        
                var dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList();
                dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                this.Optionaldl_AddReconfTransChInfoList = dl_AddReconfTransChInfoList;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 19 ) )
            {        
                var frequencyInfo = new IeFrequencyInfo();
                frequencyInfo.Decode(frame, cursor, context);
                this.OptionalfrequencyInfo = frequencyInfo;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 20 ) )
            {        
                var maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                maxAllowedUL_TX_Power.Decode(frame, cursor, context);
                this.OptionalmaxAllowedUL_TX_Power = maxAllowedUL_TX_Power;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 21 ) )
            {        
                var ul_ChannelRequirement = new IeUL_ChannelRequirement();
                ul_ChannelRequirement.Decode(frame, cursor, context);
                this.Optionalul_ChannelRequirement = ul_ChannelRequirement;
            }
        this._choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1));

        switch(_choice_4)
        {
            case 0: 
                var fdd_1 = new Tagfdd_1();
                fdd_1.Decode(frame, cursor, context);
                this.Optionalfdd_1 = fdd_1;
                  break;

            case 1: 
                var tdd_1 = new Tagtdd_1();
                tdd_1.Decode(frame, cursor, context);
                this.Optionaltdd_1 = tdd_1;
                  break;

        }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 22 ) )
            {        
                var dl_CommonInformation = new IeDL_CommonInformation();
                dl_CommonInformation.Decode(frame, cursor, context);
                this.Optionaldl_CommonInformation = dl_CommonInformation;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 23 ) )
            {        
                var dl_InformationPerRL_List = new IeDL_InformationPerRL_List();
                dl_InformationPerRL_List.Decode(frame, cursor, context);
                this.Optionaldl_InformationPerRL_List = dl_InformationPerRL_List;
            }
        }
    }
}
