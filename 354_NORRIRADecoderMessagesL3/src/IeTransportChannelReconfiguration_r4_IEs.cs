#pragma warning disable 1591
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System;
namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelReconfiguration_r4_IEs {
       
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
       
        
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
       
        
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
       
        
        public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdummy {
   
            public byte _choice_2 { get; internal set; }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagfdd {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

                public IeCPCH_SetID Optionaldummy1 { get; internal set; }

                public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }
       
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;
                    
                    if( BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0) ) {
                        IeCPCH_SetID optionaldummy1 = new IeCPCH_SetID();
                        optionaldummy1.Decode(frame, cursor, context);
                        Optionaldummy1 = optionaldummy1;
                    }
                    
                    if( BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1) ) {
                        IeDRAC_StaticInformationList optionaldummy2 = new IeDRAC_StaticInformationList();
                        optionaldummy2.Decode(frame, cursor, context);
                        Optionaldummy2 = optionaldummy2;
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd {
   
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                }
            }

            public Tagfdd Optionalfdd { get; internal set; }

            public Tagtdd Optionaltdd { get; internal set; }
       
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (_choice_2) {
                    case 0 : {
                        Tagfdd optionalfdd = new Tagfdd();
                        optionalfdd.Decode(frame, cursor, context);
                        Optionalfdd = optionalfdd;
                    } break;
                    case 1 : {
                        Tagtdd optionaltdd = new Tagtdd();
                        optionaltdd.Decode(frame, cursor, context);
                        Optionaltdd = optionaltdd;
                    } break;
                }
            }
        }
        
        public Tagdummy Optionaldummy { get; internal set; }
       
        
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
       
        
        public IeDL_AddReconfTransChInfoList_r4 Optionaldl_AddReconfTransChInfoList { get; internal set; }
       
        
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
       
        
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
       
        
        public IeUL_ChannelRequirement_r4 Optionalul_ChannelRequirement { get; internal set; }
        
        public byte _choice_4 { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd_1 {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }

            public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
       
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsfdd_1 = bitmapOfOptionalFlagsfdd_1;
                
                if( BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0) ) {
                    IeDL_PDSCH_Information optionaldummy = new IeDL_PDSCH_Information();
                    optionaldummy.Decode(frame, cursor, context);
                    Optionaldummy = optionaldummy;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd_1 {
   
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }

        public Tagfdd_1 Optionalfdd_1 { get; internal set; }

        public Tagtdd_1 Optionaltdd_1 { get; internal set; }
       
        
        public IeDL_CommonInformation_r4 Optionaldl_CommonInformation { get; internal set; }
       
        
        public IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 20);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) ) {
                IeIntegrityProtectionModeInfo optionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
                optionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = optionalintegrityProtectionModeInfo;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) ) {
                IeCipheringModeInfo optionalcipheringModeInfo = new IeCipheringModeInfo();
                optionalcipheringModeInfo.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = optionalcipheringModeInfo;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2) ) {
                IeActivationTime optionalactivationTime = new IeActivationTime();
                optionalactivationTime.Decode(frame, cursor, context);
                OptionalactivationTime = optionalactivationTime;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3) ) {
                IeU_RNTI optionalnew_U_RNTI = new IeU_RNTI();
                optionalnew_U_RNTI.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = optionalnew_U_RNTI;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4) ) {
                IeC_RNTI optionalnew_C_RNTI = new IeC_RNTI();
                optionalnew_C_RNTI.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = optionalnew_C_RNTI;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5) ) {
                IeDSCH_RNTI optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
                optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = optionalnew_DSCH_RNTI;
            }
            
            rrc_StateIndicator = (RRC_StateIndicator)(int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6) ) {
                IeUTRAN_DRX_CycleLengthCoefficient optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
                optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = optionalutran_DRX_CycleLengthCoeff;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7) ) {
                IeCN_InformationInfo optionalcn_InformationInfo = new IeCN_InformationInfo();
                optionalcn_InformationInfo.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = optionalcn_InformationInfo;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8) ) {
                IeURA_Identity optionalura_Identity = new IeURA_Identity();
                optionalura_Identity.Decode(frame, cursor, context);
                Optionalura_Identity = optionalura_Identity;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9) ) {
                IeDL_CounterSynchronisationInfo optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo();
                optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = optionaldl_CounterSynchronisationInfo;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10) ) {
                IeUL_CommonTransChInfo_r4 optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                optionalul_CommonTransChInfo.Decode(frame, cursor, context);
                Optionalul_CommonTransChInfo = optionalul_CommonTransChInfo;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11) ) {
                IeUL_AddReconfTransChInfoList optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
                optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                Optionalul_AddReconfTransChInfoList = optionalul_AddReconfTransChInfoList;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12) ) {
                Tagdummy optionaldummy = new Tagdummy();
                optionaldummy.Decode(frame, cursor, context);
                Optionaldummy = optionaldummy;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13) ) {
                IeDL_CommonTransChInfo_r4 optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
                Optionaldl_CommonTransChInfo = optionaldl_CommonTransChInfo;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14) ) {
                IeDL_AddReconfTransChInfoList_r4 optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r4();
                optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = optionaldl_AddReconfTransChInfoList;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15) ) {
                IeFrequencyInfo optionalfrequencyInfo = new IeFrequencyInfo();
                optionalfrequencyInfo.Decode(frame, cursor, context);
                OptionalfrequencyInfo = optionalfrequencyInfo;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16) ) {
                IeMaxAllowedUL_TX_Power optionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
                optionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = optionalmaxAllowedUL_TX_Power;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17) ) {
                IeUL_ChannelRequirement_r4 optionalul_ChannelRequirement = new IeUL_ChannelRequirement_r4();
                optionalul_ChannelRequirement.Decode(frame, cursor, context);
                Optionalul_ChannelRequirement = optionalul_ChannelRequirement;
            }
            _choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_4) {
                case 0 : {
                    Tagfdd_1 optionalfdd_1 = new Tagfdd_1();
                    optionalfdd_1.Decode(frame, cursor, context);
                    Optionalfdd_1 = optionalfdd_1;
                } break;
                case 1 : {
                    Tagtdd_1 optionaltdd_1 = new Tagtdd_1();
                    optionaltdd_1.Decode(frame, cursor, context);
                    Optionaltdd_1 = optionaltdd_1;
                } break;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18) ) {
                IeDL_CommonInformation_r4 optionaldl_CommonInformation = new IeDL_CommonInformation_r4();
                optionaldl_CommonInformation.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = optionaldl_CommonInformation;
            }
            
            if( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19) ) {
                IeDL_InformationPerRL_List_r4 optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r4();
                optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = optionaldl_InformationPerRL_List;
            }
        }
    }
}
